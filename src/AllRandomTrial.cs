/*
 * Builds a fully random starting loadout for a trial and records how the trial ends. SetUpTrial
 * writes a random unlocked class, a random icon, randomly split stat points, nine random cards and
 * three equipped gear pieces straight into PlayerManager's shared playerStats. TrialComplete reads
 * the same playerStats difficulty to choose which beat flags to set on GameManager's current
 * trial. It may add the unlock card to the rare pool, then saves trial and player progression.
 */
using System.Collections.Generic;
using UnityEngine;

public class AllRandomTrial : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public CardScriptableObject unlock;
    public ClassDatabase classDatabase;
    public CharacterIconDatabase iconDatabase;
    public void SetUpTrial()
    {
        //set random values 
        int randomClass = Random.Range(0, classDatabase.UnlockedClasses.Count);
        PlayerManager.instance.playerStats.classSelected = classDatabase.UnlockedClasses[randomClass];

        int randomIcon = Random.Range(0, iconDatabase.allIcons.Count);
        PlayerManager.instance.playerStats.playerImage = iconDatabase.allIcons[randomIcon];
        //stats
        int avaliblePoints = 3;
        List<string> pointsAvalible = new List<string>();
        pointsAvalible.Add("power");
        pointsAvalible.Add("arcana");
        pointsAvalible.Add("expertise");
        // Three points are split among the listed stats. Trace: the first Range(1, 3) gives 1 or
        // 2. After a 2, one point is left, Range(1, 1) returns 1, and two stats are set (2 and 1).
        // After a 1, Range(1, 2) and then Range(1, 1) both give 1, so all three stats get 1. Each
        // chosen stat leaves the list, so it is set once; a stat that is never drawn keeps its
        // earlier value.
        while (avaliblePoints > 0)
        {
            int newPoint = Random.Range(1, avaliblePoints);
            int whatPoint = Random.Range(0, pointsAvalible.Count);

            if (pointsAvalible[whatPoint] == "power")
            {
                PlayerManager.instance.playerStats.playerPower = newPoint;
                pointsAvalible.Remove("power");
            }
            else if(pointsAvalible[whatPoint] == "arcana")
            {
                PlayerManager.instance.playerStats.playerArcana = newPoint;
                pointsAvalible.Remove("arcana");
            }
            else
            {
                PlayerManager.instance.playerStats.playerExpertise = newPoint;
                pointsAvalible.Remove("expertise");
            }

            avaliblePoints -= newPoint;
        }


        // Appends nine cards to the existing deck. Range(0, 3) gives 0, 1 or 2 about equally,
        // which map to rare, common and uncommon.
        for(int i = 0; i < 9; i++)
        {
            int newCardLevel = Random.Range(0, 3);
            CardScriptableObject newCard;

            if(newCardLevel == 0)
            {
                newCard = CardManager.instance.GetRandomCard("rare");
            }
            else if(newCardLevel == 1)
            {
                newCard = CardManager.instance.GetRandomCard("common");
            }
            else
            {
                newCard = CardManager.instance.GetRandomCard("uncommon");
            }

            PlayerManager.instance.playerStats.playerDeck.Add(newCard);
        }

        EquipmentManager.instance.EquipItem(EquipmentManager.instance.GetSlotGear("artifact"));
        EquipmentManager.instance.EquipItem(EquipmentManager.instance.GetSlotGear("Head"));
        EquipmentManager.instance.EquipItem(EquipmentManager.instance.GetSlotGear("Armor"));
    }

    public void TrialComplete()
    {
        // Difficulty is compared exactly. 1.0f marks easy, 1.4f marks easy and medium, and any
        // other value counts as the top tier.
        if (PlayerManager.instance.playerStats.difficulty == 1.0f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
        }
        else if (PlayerManager.instance.playerStats.difficulty == 1.4f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
        }
        else
        {
            // The Contains check adds the card to rareCards only once, and the unlock message
            // shows only on that first add.
            if (!CardManager.instance.CardDatabase.rareCards.Contains(unlock))
            {
                CardManager.instance.CardDatabase.rareCards.Add(unlock);
                UnlockManager.instance.UnlockTrial(GameManager.instance.thisTrial.trialUnlockDescription);
            }
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
            GameManager.instance.thisTrial.hardBeat = true;
        }

        // Both saves run on every branch, after the flags are set.
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
