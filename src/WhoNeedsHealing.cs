/*
 * Trial in which the player cannot heal but starts with a very large health pool. Setup turns off
 * healing, sets vitality to 1000, and sets both max and current health to 5000. Update turns
 * canHeal off again every frame, so anything that turns it back on is undone by the next frame.
 * Completion sets stars by difficulty as in the other trials, and a hard clear adds the unlock
 * once to the uncommon and main-hand pools.
 */
using UnityEngine;

public class WhoNeedsHealing : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }

    public EquipmentScriptableObject unlock;

    public void SetUpTrial()
    {
        PlayerManager.instance.playerStats.canHeal = false;
        PlayerManager.instance.playerStats.playerVitality = 1000;
        // Max health is set directly here rather than worked out, though vitality 1000 times 5,
        // the rule used in Toxicity, would also give 5000.
        PlayerManager.instance.playerStats.maxHealth = 5000;
        PlayerManager.instance.playerStats.currentHealth = 5000;
    }

    private void Update()
    {
        PlayerManager.instance.playerStats.canHeal = false;
    }

    public void TrialComplete()
    {
        // Exact equality is used: 0.75 earns easy, 1 earns easy and medium, and any other value is
        // treated as hard.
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
            // The guard stops duplicate entries in the uncommon and main-hand pools.
            if (!EquipmentManager.instance.itemDatabase.uncommonEquipment.Contains(unlock))
            {
                EquipmentManager.instance.itemDatabase.uncommonEquipment.Add(unlock);
                EquipmentManager.instance.itemDatabase.mainHandDatabase.Add(unlock);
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
