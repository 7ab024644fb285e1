/*
 * Runs a paid drinking contest. Entering costs 150 gold, and each Drink raises the prize by 75 and
 * counts down both the player's tolerance and a rival's. The player's tolerance starts at Power +
 * Arcana + Expertise + 3, and the rival's is rolled near it. Whoever reaches zero first decides
 * the result, and a loss takes all remaining gold.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class DrinkingGame : MonoBehaviour
{
    public GameObject eventScreen;
    public GameObject initialArea;
    public Button enterGame;

    public GameObject drinkingArea;
    public Text feelingText;
    public Text winningText;

    public GameObject loserArea;
    public Text loseAmount;

    public GameObject winnerArea;
    public Text winAmount;

    int winAmountInt;
    int computerInt;
    int playerInt;
    int currentCount;
    bool lost;

    public void OnEnable()
    {
        // lost is reset so that a previous loss does not block a win the next time the event
        // opens.
        lost = false;
        eventScreen = GameObject.Find("EventScreen");
        initialArea.SetActive(true);
        drinkingArea.SetActive(false);
        loserArea.SetActive(false);
        winnerArea.SetActive(false);

        // The entry button is usable only when the player holds at least the 150 gold that
        // EnterGame charges.
        if(PlayerManager.instance.playerStats.playerGold >= 150)
        {
            enterGame.interactable = true;
        }
        else
        {
            enterGame.interactable = false;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void EnterGame()
    {
        //Start of game setup
        PlayerManager.instance.playerStats.playerGold -= 150;
        PlayerManager.instance.PlayerProgress.goldSpent += 150;
        playerInt = PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise + 3;
        // The upper bound is exclusive, so with a tolerance of 9 the rival gets 6 to 11.
        computerInt = UnityEngine.Random.Range(playerInt - 3, playerInt + 3);
        currentCount = 0;

        initialArea.SetActive(false);
        drinkingArea.SetActive(true);

        // The prize starts at 200 and grows by 75 per drink, so winning on the seventh drink pays
        // 725.
        winAmountInt = 200;
        winningText.text = winAmountInt.ToString();
        feelingText.text = "Good";
    }

    public void Drink()
    {
        winAmountInt += 75;
        winningText.text = winAmountInt.ToString();
        currentCount += 1;
        playerInt -= 1;
        computerInt -= 1;
        float percent;
        if(playerInt != 0)
        {
            // percent is drinks taken over tolerance left. At a starting tolerance of 9, the third
            // drink gives 3/6 = 0.5, which is shown as Not feeling well.
            percent = (float)currentCount / playerInt;
        }
        else
        {
            percent = 1;
        }

        if(percent < .20f)
        {
            feelingText.text = "Good";
        }
        else if(percent < .40)
        {
            feelingText.text = "Tipsy";
        }
        else if(percent < .60)
        {
            feelingText.text = "Not feeling well";
        }
        else if(percent < .80)
        {
            feelingText.text = "Not sure if can make it";
        }
        else
        {
            feelingText.text = "About to pass out";
        }

        // The player reaching zero is checked first and sets lost, so if both reach zero on the
        // same drink, the player loses.
        if(playerInt == 0)
        {
            lost = true;
            Loser();
        }

        if(computerInt == 0 && !lost)
        {
            Winner();
        }
    }

    void Winner()
    {
        drinkingArea.SetActive(false);
        winnerArea.SetActive(true);
        winAmount.text = winAmountInt.ToString();
        PlayerManager.instance.playerStats.playerGold += winAmountInt;
        PlayerManager.instance.PlayerProgress.goldEarned += winAmountInt;
    }

    void Loser()
    {
        drinkingArea.SetActive(false);
        loserArea.SetActive(true);
        // The text shows the gold held before all of it is taken; the 150 entry fee is already
        // gone.
        loseAmount.text = PlayerManager.instance.playerStats.playerGold.ToString();
        PlayerManager.instance.playerStats.playerGold = 0;
    }


}
