/*
 * Runs a crossroads encounter built from four UI pages: a starting page, a page reached by trying
 * to leave, a cursed page and a blessed page. Unity UI events call the public methods. Moving to
 * the cursed page rolls a penalty from badRates and applies it at once. Moving on to the blessed
 * page rolls a reward from goodRates in the same way. The player can also exit through
 * EventManager or fight the demon enemy, which destroys this event object. Every stat change is
 * written straight to PlayerManager's shared playerStats.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CrossRoads : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject leaveFirstArea;

    public GameObject badArea;
    public Text badTextSpecial;
    /// <summary>
    /// Holds the curse picked in BadSetup so that its name can be shown after it is applied.
    /// </summary>
    BoonScriptableObject badBoon;
    public Text badTextEffect;

    public GameObject goodArea;
    BoonScriptableObject goodBoon;
    public Text goodTextSpecial;
    public Text goodTextEffect;

    /// <summary>
    /// Drop tables passed to RarityGenerator. BadSetup tests for the keys curse, lose and cards,
    /// and SetupGood tests for stat, health and energy; any other key falls to the last branch of
    /// each.
    /// </summary>
    public List<DropRates> badRates = new List<DropRates>();
    public List<DropRates> goodRates = new List<DropRates>();

    public EnemyScriptableObject demon;
    // Start is called before the first frame update
    void Start()
    {
        // Only the starting page is visible at first, and each of the four pages gets a
        // CanvasGroup component here.
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        leaveFirstArea.SetActive(false);
        leaveFirstArea.AddComponent<CanvasGroup>();
        badArea.SetActive(false);
        badArea.AddComponent<CanvasGroup>();
        goodArea.SetActive(false);
        goodArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void TryToLeave()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, leaveFirstArea);
    }

    public void EnterFight()
    {
        EventManager.instance.EventFight(demon, false, true);
        // Removes this event's object once the demon has been handed to the fight.
        Destroy(this.gameObject);
    }

    public void ToBadArea()
    {
        EventManager.instance.PageTurned();
        // Hides both earlier pages directly, so whichever one was showing is closed.
        initialArea.SetActive(false);
        leaveFirstArea.SetActive(false);
        badArea.SetActive(true);

        BadSetup();
    }

    private void BadSetup()
    {
        string badDrop = RarityGenerator.CalculateDrop(badRates);

        if (badDrop == "curse")
        {
            badBoon = BoonManager.instance.GetRandomNegativeBoon();
            BoonManager.instance.SetBoon(badBoon);
            badTextSpecial.text = "My blessing, your curse";
            badTextEffect.text = "You feel " + badBoon.boonName;
        }
        else if (badDrop == "lose")
        {
            // Each point of vitality is worth 5 max health, so losing 4 vitality costs 20. At 20
            // vitality, max health drops from 100 to 80, and a current health of 95 is cut down to
            // 80.
            PlayerManager.instance.playerStats.playerVitality -= 4;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
            {
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
            }
            badTextSpecial.text = "A Sip of your life";
            badTextEffect.text = "Lose 20 max health";
        }
        else if (badDrop == "cards")
        {
            // Removes two cards, each drawn uniformly from the deck as it stands. The second index
            // is rolled after the first removal, so it stays inside the shortened list.
            // List.Remove deletes the first element equal to the chosen card.
            int rand = UnityEngine.Random.Range(0, PlayerManager.instance.playerStats.playerDeck.Count);
            PlayerManager.instance.playerStats.playerDeck.Remove(PlayerManager.instance.playerStats.playerDeck[rand]);
            int rand2 = UnityEngine.Random.Range(0, PlayerManager.instance.playerStats.playerDeck.Count);
            PlayerManager.instance.playerStats.playerDeck.Remove(PlayerManager.instance.playerStats.playerDeck[rand2]);
            badTextSpecial.text = "Your memories, now mine";
            badTextEffect.text = "Lose 2 random cards";
        }
        else
        {
            // Takes 1 from the highest of Power, Arcana and Expertise. IndexOf returns the first
            // match, so ties go to the earlier stat in that order: Power 3, Arcana 5, Expertise 5
            // loses a point of Arcana.
            int[] statList = { PlayerManager.instance.playerStats.playerPower, PlayerManager.instance.playerStats.playerArcana, PlayerManager.instance.playerStats.playerExpertise };
            int max = statList.Max();
            int maxIndex = statList.ToList().IndexOf(max);
            if (maxIndex == 0)
            {
                PlayerManager.instance.playerStats.playerPower -= 1;
                badTextEffect.text = "Lose 1 Power";
            }
            else if (maxIndex == 1)
            {
                PlayerManager.instance.playerStats.playerArcana -= 1;
                badTextEffect.text = "Lose 1 Arcana";
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertise -= 1;
                badTextEffect.text = "Lose 1 Expertise";
            }
            badTextSpecial.text = "Such a shame to lose what you have worked so hard for";
        }
    }

    public void ToGoodArea()
    {
        EventManager.instance.PageTurned();
        // The reward page is entered from the cursed page, which SwitchPages replaces.
        EventManager.instance.SwitchPages(badArea, goodArea);

        SetupGood();
    }

    private void SetupGood()
    {
        string goodDrop = RarityGenerator.CalculateDrop(goodRates);
        if (goodDrop == "stat")
        {
            // Adds 2 to the lowest of the three stats, and ties again go to the earlier one: Power
            // 4, Arcana 2, Expertise 2 raises Arcana to 4.
            int[] statList = { PlayerManager.instance.playerStats.playerPower, PlayerManager.instance.playerStats.playerArcana, PlayerManager.instance.playerStats.playerExpertise };
            int min = statList.Min();
            int minIndex = statList.ToList().IndexOf(min);

            if (minIndex == 0)
            {
                PlayerManager.instance.playerStats.playerPower += 2;
                goodTextEffect.text = "Gain 2 Power";
            }
            else if (minIndex == 1)
            {
                PlayerManager.instance.playerStats.playerArcana += 2;
                goodTextEffect.text = "Gain 2 Arcana";
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertise += 2;
                goodTextEffect.text = "Gain 2 Expertise";
            }
            goodTextSpecial.text = "Balance in all things";
        }
        else if (goodDrop == "health")
        {
            // At 5 max health per point, 5 vitality equals 25 max health. The heal of 25 then lets
            // current health fill the new room.
            PlayerManager.instance.playerStats.playerVitality += 5;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            Damager.PlayerHeal(25);

            goodTextSpecial.text = "The touch of my hand";
            goodTextEffect.text = "+25 Max health";
        }
        else if (goodDrop == "energy")
        {
            PlayerManager.instance.playerStats.maxEnergy += 1;
            goodTextSpecial.text = "Energy from within";
            goodTextEffect.text = "+1 Energy";
        }
        else
        {
            // Any key other than stat, health or energy grants a random positive boon.
            goodBoon = BoonManager.instance.GetRandomPositiveBoon();
            BoonManager.instance.SetBoon(goodBoon);
            goodTextSpecial.text = "My curse, your blessing";
            goodTextEffect.text = "You feel " + goodBoon.boonName;
        }
    }
}
