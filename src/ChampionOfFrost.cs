/*
 * Gives difficulty-based arcana and vitality bonuses at trial start. On completion it marks the
 * current trial's beat flags, may unlock a class, and saves progression; UpdatePower has an empty
 * body.
 */
using UnityEngine;

public class ChampionOfFrost : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public ClassScriptableObject unlock;

    public void SetUpTrial()
    {
        if (PlayerManager.instance.playerStats.difficulty == 1.5f)
        {
            PlayerManager.instance.playerStats.playerArcana += 1;
        }
        // At 2.0f, six vitality is added first and maxHealth is recalculated as vitality times 5.
        // For example, vitality 8 becomes 14, giving 70, and currentHealth is filled to match.
        if (PlayerManager.instance.playerStats.difficulty == 2.0f)
        {
            PlayerManager.instance.playerStats.playerArcana += 2;
            PlayerManager.instance.playerStats.playerVitality += 6;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void UpdatePower()
    {
        
    }
    public void TrialComplete()
    {
        // The setup uses 1.5f and 2.0f, but completion checks 1.2f and 1.5f. Every other value
        // takes the top branch, which adds the class only when UnlockedClasses lacks it.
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
