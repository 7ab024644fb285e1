/*
 * Judges a trial by ScoreManager's score. SetUpTrial caches the GUIoverlay transform, and
 * TrialComplete uses it as the parent for a defeat object when the score misses the difficulty's
 * target. A met target sets the beat flags and may unlock a card.
 */
using UnityEngine;

public class HiScore : MonoBehaviour, Itrial
{
    public TrialSo thisTrial { get; set; }
    public CardScriptableObject unlock;

    public GameObject defeatedObj;
    public Transform canvasElement;
    public void SetUpTrial()
    {
        canvasElement = GameObject.Find("GUIoverlay").transform;
    }

    public void TrialComplete()
    {
        // Targets are 80 at 0.75f, 120 at 1.0f and 160 at any other difficulty. A score of 100 at
        // 1.0f is below 120, so only the defeat object is spawned and no flag is set.
        if (PlayerManager.instance.playerStats.difficulty == 0.75f)
        {
            if(ScoreManager.instance.score < 80)
            {
                Instantiate(defeatedObj, canvasElement);
            }
            else
            {
                GameManager.instance.thisTrial.easyBeat = true;
            }
        }
        else if(PlayerManager.instance.playerStats.difficulty == 1.0f)
        {
            if (ScoreManager.instance.score < 120)
            {
                Instantiate(defeatedObj, canvasElement);
            }
            else
            {
                GameManager.instance.thisTrial.easyBeat = true;
                GameManager.instance.thisTrial.mediumBeat = true;
            }
        }
        else
        {
            if (ScoreManager.instance.score < 160)
            {
                Instantiate(defeatedObj, canvasElement);
            }
            else
            {
                // Reaching 160 adds the unlock card to rareCards once, and the unlock message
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
        }

        // Progression is saved even after a failed attempt.
        SaveLoad.instance.SaveTrialProgression();
        SaveLoad.instance.SavePlayerProgression();
    }
}
