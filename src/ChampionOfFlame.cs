/*
 * Gives difficulty-based stat bonuses in the shared playerStats when the trial starts. On
 * completion it sets the current trial's beat flags, may unlock a class, and saves both
 * progressions.
 */
using UnityEngine;

public class ChampionOfFlame : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public ClassScriptableObject unlock;

    public void SetUpTrial()
    {
        // Only 1.5f and 2.0f change stats. At 2.0f health is rebuilt from vitality: vitality 10
        // becomes 16, so maxHealth and currentHealth both become 80.
        if (PlayerManager.instance.playerStats.difficulty == 1.5f)
        {
            PlayerManager.instance.playerStats.playerArcana += 1;
        }
        if (PlayerManager.instance.playerStats.difficulty == 2.0f)
        {
            PlayerManager.instance.playerStats.playerArcana += 2;
            PlayerManager.instance.playerStats.playerVitality += 6;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void TrialComplete()
    {
        // Completion checks 1.2f and 1.5f. Any other difficulty sets all three flags and adds the
        // class to UnlockedClasses if it is absent, and the unlock message shows only then.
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
            if (!GameManager.instance.classDatabase.UnlockedClasses.Contains(unlock))
            {
                GameManager.instance.classDatabase.UnlockedClasses.Add(unlock);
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
