/*
 * Lets the player pay the minstrel 50, 100 or 150 gold. OnEnable hides the three result pages and
 * disables each button whose price is more than the player's gold. Continue routes the button
 * keyword to one of three payments, and each payment switches to its page and writes the outcome
 * text.
 */
using UnityEngine;
using UnityEngine.UI;

public class MerryMinstrel : MonoBehaviour {

    //pages
    public GameObject initialArea;
    public Button fiftyBtn;
    public Button hundredBtn;
    public Button hundredfiftyBtn;
    public GameObject fifty;
    public Text fiftyText;
    public GameObject hundred;
    public Text hundredText;
    public GameObject hundredFifty;
    public Text hundredFiftyText;

    //============Events
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        fifty.SetActive(false);
        fifty.AddComponent<CanvasGroup>();

        hundred.SetActive(false);
        hundred.AddComponent<CanvasGroup>();

        hundredFifty.SetActive(false);
        hundredFifty.AddComponent<CanvasGroup>();

        //gold limits
        if(PlayerManager.instance.playerStats.playerGold < 50)
        {
            fiftyBtn.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < 100)
        {
            hundredBtn.interactable = false;
        }
        if (PlayerManager.instance.playerStats.playerGold < 150)
        {
            hundredfiftyBtn.interactable = false;
        }
    }




    public void Leave()
    {
        EventManager.instance.Leave();
    }
    public void Continue(string thing)
    {
        EventManager.instance.PageTurned();
        // Only fifty and hundred are matched by name; any other keyword pays 150.
        if(thing == "fifty")
        {
            Fifty();
        }
        else if (thing == "hundred")
        {
            Hundred();
        }
        else
        {
            HundredFifty();
        }
    }

    public void Fifty()
    {
        EventManager.instance.SwitchPages(initialArea, fifty);
        PlayerManager.instance.playerStats.playerGold -= 50;
        // Fifty gold buys a random good boon of common rarity and names it on the page.
        BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("common");
        BoonManager.instance.SetBoon(boon);
        fiftyText.text = "You feel " + boon.boonName;

    }

    public void Hundred()
    {
        EventManager.instance.SwitchPages(initialArea, hundred);
        PlayerManager.instance.playerStats.playerGold -= 100;
        // A hundred gold only reveals the first entry in the boss order, so at least one boss must
        // be queued.
        hundredText.text = "Next camp boss is " + GameManager.instance.bossOrder[0].enemyName;

    }

    public void HundredFifty()
    {
        EventManager.instance.SwitchPages(initialArea, hundredFifty);
        PlayerManager.instance.playerStats.playerGold -= 150;
        // The roll is 0 to 9, so 0 or 1 gives a rare boon (2 in 10) and 2 to 9 gives an uncommon
        // one.
        int roll = Random.Range(0, 10);
        if(roll < 2)
        {
            BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("rare");
            BoonManager.instance.SetBoon(boon);
            hundredFiftyText.text = "You feel " + boon.boonName;
        }
        else
        {
            BoonScriptableObject boon = BoonManager.instance.GetGoodBoonByRarity("uncommon");
            BoonManager.instance.SetBoon(boon);
            hundredFiftyText.text = "You feel " + boon.boonName;
        }
    }
}
