/*
 * Runs a rainstorm encounter with two choices, each resolved by a roll on its own drop table.
 * Waiting adds 2 to gameStatHexLost and leads to a full heal, a tavern coin game, a training gain
 * or nothing. Passing through leads to nothing, a sickness boon, an energy boon, a 2-point cut in
 * gameStatHexLost, or a potion-loss boon. Each outcome turns on only its own page, so OnEnable
 * hides them all first.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class EndlessRain : MonoBehaviour
{
    public GameObject initialArea;

    //Wait
    public GameObject healArea;

    public GameObject tavernArea;
    public Button tavernGameBtn;
    public GameObject taverGameWin;
    public GameObject taverGamelose;
    public GameObject taverGameIgnore;


    public GameObject training;
    public Text trainingText;

    public GameObject waitIdle;

    /// <summary>
    /// Drop table for WaitRain. The keys heal, tavern and train pick those outcomes, and any other
    /// key gives the idle page.
    /// </summary>
    public List<DropRates> waitList = new List<DropRates>();
    //Pass Through
    public GameObject passThroughNothing;

    public GameObject passThroughSick;
    public BoonScriptableObject sick;

    public GameObject passThroughEnergized;
    public BoonScriptableObject energized;

    public GameObject passThroughLost;

    public GameObject passThroughPotion;
    public BoonScriptableObject potionLost;

    /// <summary>
    /// Drop table for PassThrough. The keys nothing, cursed, boon and lost are matched, and
    /// anything else applies the potion-loss boon.
    /// </summary>
    public List<DropRates> rainList = new List<DropRates>();

    public void OnEnable()
    {
        initialArea.SetActive(true);
        healArea.SetActive(false);
        tavernArea.SetActive(false);
        taverGamelose.SetActive(false);
        taverGameWin.SetActive(false);
        taverGameIgnore.SetActive(false);
        training.SetActive(false);
        waitIdle.SetActive(false);
        passThroughNothing.SetActive(false);
        passThroughSick.SetActive(false);
        passThroughEnergized.SetActive(false);
        passThroughLost.SetActive(false);
        passThroughPotion.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void WaitRain()
    {
        initialArea.SetActive(false);
        // The 2-point cost is paid before the roll, whatever the outcome.
        PlayerManager.instance.playerStats.gameStatHexLost += 2;

        string waitDrop = RarityGenerator.CalculateDrop(waitList);

        if (waitDrop == "heal")
        {
            Heal();
        }
        else if(waitDrop == "tavern")
        {
            TavernEnter();
        }
        else if(waitDrop == "train")
        {
            Train();
        }
        else
        {
            RainIdle();
        }
    }

    public void Heal()
    {
        healArea.SetActive(true);
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
    }

    public void TavernEnter()
    {
        tavernArea.SetActive(true);
        if(PlayerManager.instance.playerStats.playerGold < 100)//All this does is tell if the player can interact or has the money to do so
        {
            tavernGameBtn.interactable = false;
        }
        else
        {
            tavernGameBtn.interactable = true;
        }
    }

    public void PlayGame()
    {
        tavernArea.SetActive(false);
        // The 100 gold stake is paid first. A win returns 200, a net gain of 100, and a loss keeps
        // the stake.
        PlayerManager.instance.playerStats.playerGold -= 100;

        // Range(0, 2) gives 0 or 1, so the win on 1 is a 50% chance.
        int randomNum = UnityEngine.Random.Range(0, 2);
        if(randomNum == 1)
        {
            taverGameWin.SetActive(true);
            PlayerManager.instance.playerStats.playerGold += 200;
        }
        else
        {
            taverGamelose.SetActive(true);
        }
    }

    public void IgnoreGame()
    {
        tavernArea.SetActive(false);
        taverGameIgnore.SetActive(true);
    }

    public void Train()
    {
        training.SetActive(true);

        // Gives 0, 1 or 2, each a one-in-three chance of raising Power, Arcana or Expertise by 1.
        int randomNum = UnityEngine.Random.Range(0, 3);

        if(randomNum == 0)
        {
            PlayerManager.instance.playerStats.playerPower += 1;
            trainingText.text = "Gained 1 power";
            
        }
        else if(randomNum == 1)
        {
            PlayerManager.instance.playerStats.playerArcana += 1;
            trainingText.text = "Gained 1 arcana";
        }
        else
        {
            PlayerManager.instance.playerStats.playerExpertise += 1;
            trainingText.text = "Gained 1 expertise";
        }
    }

    public void RainIdle()
    {
        waitIdle.SetActive(true);
    }

    public void PassThrough()
    {
        initialArea.SetActive(false);

        string passDrop = RarityGenerator.CalculateDrop(rainList);

        if (passDrop == "nothing")
        {
            PassThroughNothing();
        }
        else if(passDrop == "cursed")
        {
            PassThroughCursed();
        }
        else if(passDrop == "boon")
        {
            PassThroughBoon();
        }
        else if(passDrop == "lost")
        {
            PassthroughLost();
        }
        else
        {
            PassThroughPotion();
        }
    }

    public void PassThroughNothing()
    {
        passThroughNothing.SetActive(true);
    }

    public void PassThroughCursed()
    {
        passThroughSick.SetActive(true);
        BoonManager.instance.SetBoon(sick);
    }

    public void PassThroughBoon()
    {
        passThroughEnergized.SetActive(true);
        BoonManager.instance.SetBoon(energized);
    }

    public void PassthroughLost()
    {
        passThroughLost.SetActive(true);
        // This is the only outcome here that lowers the hex counter, and it is not clamped at
        // zero.
        PlayerManager.instance.playerStats.gameStatHexLost -= 2;
    }

    public void PassThroughPotion()
    {
        passThroughPotion.SetActive(true);
        BoonManager.instance.SetBoon(potionLost);
    }
}
