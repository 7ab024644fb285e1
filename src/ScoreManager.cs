/*
 * Builds a run's end score from the player's state in PlayerManager, adding everything into one
 * shared score field. A single instance is kept through the static instance field. DefeatedCount
 * and FinalCount read the deck, equipment, gold, boons and lost hexes, and push each award through
 * AddToScore. FinalCount applies the same rules as DefeatedCount, plus a camp-count award and a
 * difficulty bonus. Neither method clears score, so each call adds on top of the current value;
 * StartScreen.Start sets it to zero before a run.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour
{
    /// <summary>
    /// Static handle to the kept instance; other scripts reach the score through it, for example
    /// StartScreen setting it back to zero.
    /// </summary>
    public static ScoreManager instance;
    public int score;

    /// <summary>
    /// The first instance to wake claims the slot, and any later copy destroys its own GameObject,
    /// so only one ScoreManager adds to score.
    /// </summary>
    private void Awake()
    {
        if(instance == null)
        {
            instance = this;
        }
        else if(instance != this)
        {
            Destroy(gameObject);
        }
    }
    /// <summary>
    /// Every award goes through here. Negative values subtract, so the total can drop below zero.
    /// </summary>
    public void AddToScore(int s)
    {
        score += s;
    }
    public void DefeatedCount()
    {
        // Rarity is matched by the enum's name as text: Common gives 10, Uncommon 5, Rare 1, and
        // any other name costs 10. A deck of three Common cards and one Rare card adds 31.
        foreach(CardScriptableObject card in PlayerManager.instance.playerStats.playerDeck)
        {
            string cardRarity = card.cardRarity.ToString();
            if (cardRarity == "Common")
            {
                AddToScore(10);
            }
            else if (cardRarity == "Uncommon")
            {
                AddToScore(5);
            }
            else if (cardRarity == "Rare")
            {
                AddToScore(1);
            }
            else
            {
                AddToScore(-10);
            }
        }
        // Items in equipmentInventory follow the same rarity table as cards.
        foreach(EquipmentScriptableObject disEquipment in PlayerManager.instance.playerStats.equipmentInventory)
        {
            string disRarity = disEquipment.equipmentRarity.ToString();
            if (disRarity == "Common")
            {
                AddToScore(10);
            }
            else if (disRarity == "Uncommon")
            {
                AddToScore(5);
            }
            else if (disRarity == "Rare")
            {
                AddToScore(1);
            }
            else
            {
                AddToScore(-10);
            }
        }
        foreach (EquipmentScriptableObject equipment in PlayerManager.instance.playerStats.playerEquipment)
        {
            // Null entries in playerEquipment are skipped and score nothing.
            if (equipment != null)
            {
                string equipmetRarity = equipment.equipmentRarity.ToString();
                if (equipmetRarity == "Common")
                {
                    AddToScore(10);
                }
                else if (equipmetRarity == "Uncommon")
                {
                    AddToScore(5);
                }
                else if (equipmetRarity == "Rare")
                {
                    AddToScore(1);
                }
                else
                {
                    AddToScore(-10);
                }
            }
        }
        // This gives about one point per hundred gold; for example, 300 gold adds 3.
        int goldScore = Mathf.RoundToInt( (PlayerManager.instance.playerStats.playerGold / 100));
        AddToScore(goldScore);
        foreach(BoonScriptableObject boon in PlayerManager.instance.playerStats.boons)
        {
            // Positive boons cost 2 points each and negative ones add 4, so two positive boons and
            // one negative boon net 0.
            if (boon.isPositive)
            {
                AddToScore(-2);
            }
            else
            {
                AddToScore(4);
            }
        }
        int hexNum = PlayerManager.instance.playerStats.gameStatHexLost;
        // Each lost hex subtracts one point.
        hexNum = -hexNum;
        AddToScore(hexNum);

    }
    public void FinalCount()
    {
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDeck)
        {
            string cardRarity = card.cardRarity.ToString();
            if (cardRarity == "Common")
            {
                AddToScore(10);
            }
            else if (cardRarity == "Uncommon")
            {
                AddToScore(5);
            }
            else if (cardRarity == "Rare")
            {
                AddToScore(1);
            }
            else
            {
                AddToScore(-10);
            }
        }
        foreach (EquipmentScriptableObject disEquipment in PlayerManager.instance.playerStats.equipmentInventory)
        {
            string disRarity = disEquipment.equipmentRarity.ToString();
            if (disRarity == "Common")
            {
                AddToScore(10);
            }
            else if (disRarity == "Uncommon")
            {
                AddToScore(5);
            }
            else if (disRarity == "Rare")
            {
                AddToScore(1);
            }
            else
            {
                AddToScore(-10);
            }
        }
        foreach (EquipmentScriptableObject equipment in PlayerManager.instance.playerStats.playerEquipment)
        {
            if (equipment !=null)
            {
                string equipmetRarity = equipment.equipmentRarity.ToString();
                if (equipmetRarity == "Common")
                {
                    AddToScore(10);
                }
                else if (equipmetRarity == "Uncommon")
                {
                    AddToScore(5);
                }
                else if (equipmetRarity == "Rare")
                {
                    AddToScore(1);
                }
                else
                {
                    AddToScore(-10);
                }
            }
        }
        // Five camps is the pivot: 3 camps defeated gives (5 - 3) * 20 = 40, 5 gives 0, and more
        // than 5 makes the award negative.
        int campScore = (5 - PlayerManager.instance.playerStats.gameStatCampsDefeated) * 20;
        AddToScore(campScore);
        int hexNum = PlayerManager.instance.playerStats.gameStatHexLost;
        hexNum = -hexNum;
        AddToScore(hexNum);
        // Difficulty bands: below 1 adds 10, from 1 up to but not including 1.2 adds 25, and 1.2
        // or more adds 60. The demo's difficulty of 1 lands in the middle band.
        if (PlayerManager.instance.playerStats.difficulty < 1f)
        {
            AddToScore(10);
        }
        else if (PlayerManager.instance.playerStats.difficulty < 1.2f)
        {
            AddToScore(25);
        }
        else
        {
            AddToScore(60);
        }
        int goldScore = Mathf.RoundToInt((PlayerManager.instance.playerStats.playerGold / 100));
        AddToScore(goldScore);
        foreach (BoonScriptableObject boon in PlayerManager.instance.playerStats.boons)
        {
            if (boon.isPositive)
            {
                AddToScore(-2);
            }
            else
            {
                AddToScore(4);
            }
        }

    }

    
}
