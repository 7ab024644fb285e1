/*
 * Runs a shrine event that takes one choice string per button. "gold" pays a random sum. Any other
 * choice rolls the choices drop table, which gives nothing, a +1 stat, or another bonus picked by
 * the same choice. "speed" maps to Expertise or hand size, "power" to Power or health, and any
 * other string to Arcana or max energy. The result text goes into mainText on the shared something
 * page.
 */
using System.Collections.Generic;
using UnityEngine;

public class OldShrine : MonoBehaviour
{
    [Header("Screens Objects")]
    public GameObject initial = null;
    public GameObject nothing = null;
    public GameObject something = null;

    [Header("Other Objects")]
    public GameObject goldScreen = null;
    public UnityEngine.UI.Text mainText = null;
    public UnityEngine.UI.Text goldAmount = null;

    //EVENT DROPRATE---------------------------------
    //dropRates based on game state and calculates which one to pick.
    public List<DropRates> choices = new List<DropRates>();

    public void OnEnable()
    {
        initial.SetActive(true);
        nothing.SetActive(false);
        something.SetActive(false);
        goldScreen.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void ChoiceMade(string choice)
    {
        EventManager.instance.PageTurned();
        initial.SetActive(false);
        // Matching is exact and case-sensitive, so only the exact string "gold" takes the gold
        // path.
        if (choice == "gold")
        {//gain gold
            goldScreen.SetActive(true);
            SetGold();
        }
        else
        {//chhose an effect
            PopulateChoice(choice);

        }
    }

    public void SetGold()
    {
        // Integer Random.Range excludes 351, so the gain is 100 to 350, added to both gold and
        // goldEarned.
        int goldGained = Random.Range(100, 351);
        goldAmount.text = goldGained.ToString();
        PlayerManager.instance.playerStats.playerGold += goldGained;
        PlayerManager.instance.PlayerProgress.goldEarned += goldGained;
    }

    public void PopulateChoice(string choice)
    {
        // Every result other than "nothing" and "stat" falls through to OtherOption.
        string result = RarityGenerator.CalculateDrop(choices);

        if(result == "nothing")
        {
            nothing.SetActive(true);
        }
        else if (result == "stat")
        {
            something.SetActive(true);
            StatPointed(choice);
        }
        else
        {
            OtherOption(choice);
            something.SetActive(true);
        }
    }

    public void StatPointed(string choice)
    {
        if(choice == "speed")
        {//add expertise
            mainText.text = "+1 Expertise";
            PlayerManager.instance.playerStats.playerExpertise++;
        }
        else if (choice == "power")
        {//add power
            mainText.text = "+1 Power";
            PlayerManager.instance.playerStats.playerPower++;
        }
        else
        {//add arcana
            mainText.text = "+1 Arcana";
            PlayerManager.instance.playerStats.playerArcana++;
        }
    }

    public void OtherOption(string choice)
    {
        if (choice == "speed")
        {//add draw
            mainText.text = "+1 draw";
            PlayerManager.instance.playerStats.handSize++;
        }
        else if (choice == "power")
        {//add health
            mainText.text = "+30 health";
            // Max health is recomputed as five per Vitality, so the 6 added Vitality gives the 30
            // health in the text. With Vitality 10, max health goes from 50 to 80, and then 30 is
            // healed.
            PlayerManager.instance.playerStats.playerVitality += 6;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            Damager.PlayerHeal(30);
        }
        else
        {//add energy
            mainText.text = "+1 energy";
            PlayerManager.instance.playerStats.maxEnergy++;
        }
    }
}
