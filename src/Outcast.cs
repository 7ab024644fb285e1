/*
 * Trial that turns on rerolling at setup and, on completion, sets difficulty stars and saves.
 * Difficulty 0.75 earns the easy star, 1 earns easy and medium, and any other value earns all
 * three. A hard clear also adds the unlock item to the uncommon and chest pools, once only.
 */
using UnityEngine;

public class Outcast : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public EquipmentScriptableObject unlock;

    public void SetUpTrial()
    {
        PlayerManager.instance.playerStats.canReroll = true;
    }
    public void TrialComplete()
    {
        // Exact float equality is used, so only exact matches choose the easy or medium branch;
        // any other value, such as 1.5, is treated as hard.
        if (PlayerManager.instance.playerStats.difficulty == 0.75f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
        }
        else if (PlayerManager.instance.playerStats.difficulty == 1f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
        }
        else
        {
            // The Contains check stops the item from being added twice and the unlock notice from
            // repeating on later hard clears.
            if (!EquipmentManager.instance.itemDatabase.uncommonEquipment.Contains(unlock))
            {
                EquipmentManager.instance.itemDatabase.uncommonEquipment.Add(unlock);
                EquipmentManager.instance.itemDatabase.chestDatabase.Add(unlock);
                UnlockManager.instance.UnlockTrial(GameManager.instance.thisTrial.trialUnlockDescription);
            }
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
            GameManager.instance.thisTrial.hardBeat = true;
        }
        // Both saves run after the flags are set, so the earned stars are stored.
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
