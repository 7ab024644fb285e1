/*
 * Starts a trial with extra vitality at the highest difficulty. On completion it sets the current
 * trial's beat flags, may unlock an equipment item, and saves both progressions.
 */
using UnityEngine;

public class IronMiaden : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public EquipmentScriptableObject unlock;

    public void SetUpTrial()
    {
        if (PlayerManager.instance.playerStats.difficulty == 1.5f)
        {

        }
        // Only 2.0f changes stats. Six vitality is added, maxHealth becomes vitality times 5
        // (vitality 12 gives 60), and currentHealth is filled to it.
        if (PlayerManager.instance.playerStats.difficulty == 2.0f)
        {
            PlayerManager.instance.playerStats.playerVitality += 6;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void TrialComplete()
    {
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
            // Only ultraRareEquipment is checked, but the item goes into both that list and
            // offHandDatabase. Both additions and the unlock message happen only when the item was
            // absent.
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
