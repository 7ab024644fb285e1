/*
 * Records completion of a trial whose setup is empty. Difficulty 0.75f sets easy, 1f sets easy and
 * medium, and any other value sets all three flags and may unlock a class. Both progressions are
 * saved afterwards.
 */
using UnityEngine;

public class KingQuest : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public ClassScriptableObject unlock;

    public void SetUpTrial()
    {
    }

    public void UpdatePower()
    {

    }

    public void TrialComplete()
    {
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
            // The unlock message comes before the class is added. Each step sits under its own
            // check of whether UnlockedClasses already holds the class.
            if (!GameManager.instance.classDatabase.UnlockedClasses.Contains(unlock))
            {
                UnlockManager.instance.UnlockTrial(GameManager.instance.thisTrial.trialUnlockDescription);
            }
            GameManager.instance.thisTrial.easyBeat = true;
            GameManager.instance.thisTrial.mediumBeat = true;
            GameManager.instance.thisTrial.hardBeat = true;
            if (!GameManager.instance.classDatabase.UnlockedClasses.Contains(unlock))
            {
                GameManager.instance.classDatabase.UnlockedClasses.Add(unlock);
            }
        }

        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
