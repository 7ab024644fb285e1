/*
 * Trial that limits how many fights the player may take. At the start of any fight once the count
 * is above 40, health is set to zero and FightManager's death handling runs. After each fight the
 * quest box text is rewritten to show the fights that remain. Completion sets the difficulty stars
 * and saves, and a hard clear adds the unlock once to the uncommon and chest pools.
 */
using UnityEngine;

public class ShadowAgent : MonoBehaviour,Itrial
{
    public EquipmentScriptableObject unlock;
    public TrialSo thisTrial { get; set; }
    public void SetUpTrial()
    {
    
    }

    public void FightStart()
    {
        // The strict greater-than lets a count of 40 pass; the check fires only at 41 or more.
        if(PlayerManager.instance.playerStats.fights > 40)
        {
            PlayerManager.instance.playerStats.currentHealth = 0;
            FightManager.instance.DeathHappens();
        }
    }

    public void EndFight()
    {
        // The quest box is found by the exact name Unity gives an instantiated clone, so this
        // lookup depends on that name.
        GameObject g = GameObject.Find("QuestObj(Clone)");
        // With 32 fights taken, the text reads "less than 8 fights".
        g.GetComponent<EffectBox>().effectDescription.text = "Reach and defeat the Lost while getting into less than " + (40 - PlayerManager.instance.playerStats.fights).ToString()+ " fights"; 
    }

    public void TrialComplete()
    {
        // The thresholds 0.75 and 1 are compared exactly, and any other difficulty takes the hard
        // branch.
        if (PlayerManager.instance.playerStats.difficulty == 0.75f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
        }
        else if(PlayerManager.instance.playerStats.difficulty == 1f)
        {
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
        }
        else
        {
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
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
