/*
 * Starts a trial that raises stats at the highest difficulty. On completion it sets the current
 * trial's beat flags, may unlock an equipment item, and saves both progressions.
 */
using UnityEngine;

public class OnePunch : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public EquipmentScriptableObject unlock;

    public void SetUpTrial()
    {
        if (PlayerManager.instance.playerStats.difficulty == 1.5f)
        {

        }
        // Only 2.0f changes stats: power, arcana and expertise each gain 2. The 1.5f branch
        // changes nothing.
        if (PlayerManager.instance.playerStats.difficulty == 2.0f)
        {
            PlayerManager.instance.playerStats.playerPower += 2;
            PlayerManager.instance.playerStats.playerArcana += 2;
            PlayerManager.instance.playerStats.playerExpertise += 2;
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
            // The top tier adds the item to ultraRareEquipment and offHandDatabase, with the
            // unlock message, only when ultraRareEquipment lacks it.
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
