/*
 * Trial that makes the player stronger at higher settings and uses difficulty values 1.2, 1.5 and
 * 2. At 1.5 setup adds one expertise. At 2 it adds one expertise and six vitality, then sets max
 * health to vitality times 5 and fills current health. On completion, 1.2 earns the easy star, 1.5
 * earns easy and medium, and any other value earns all three, and a hard clear adds the unlock
 * once to the ultra-rare and off-hand pools.
 */
using UnityEngine;

public class Toxicity : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }

    public EquipmentScriptableObject unlock;

    public void SetUpTrial()
    {
        // These are separate ifs, but one difficulty value can match only one of them, so the
        // bonuses never stack.
        if (PlayerManager.instance.playerStats.difficulty == 1.5f)
        {
            PlayerManager.instance.playerStats.playerExpertise += 1;
        }
        if (PlayerManager.instance.playerStats.difficulty == 2f)
        {
            PlayerManager.instance.playerStats.playerExpertise += 1;
            PlayerManager.instance.playerStats.playerVitality += 6;
            // If vitality goes from 10 to 16, max health becomes 80 and current health is set to
            // match.
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void TrialComplete()
    {
        // Unlike the trials that use 0.75 and 1, this one checks 1.2 and 1.5. A value of 0.75
        // would fall through to the hard branch.
        if (PlayerManager.instance.playerStats.difficulty == 1.2f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
        }
        else if (PlayerManager.instance.playerStats.difficulty == 1.5f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
        }
        else
        {
            // The guard stops duplicate entries in the ultra-rare and off-hand pools.
            if (!EquipmentManager.instance.itemDatabase.ultraRareEquipment.Contains(unlock))
            {
                EquipmentManager.instance.itemDatabase.ultraRareEquipment.Add(unlock);
                EquipmentManager.instance.itemDatabase.offHandDatabase.Add(unlock);
                UnlockManager.instance.UnlockTrial(GameManager.instance.thisTrial.trialUnlockDescription);
            }
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
            GameManager.instance.thisTrial.hardBeat = true;
        }
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
