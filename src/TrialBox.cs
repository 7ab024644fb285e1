/*
 * UI entry for one trial in the selection list. BuildTrial fills in the name, description and
 * unlock text. It shows each difficulty star either unlocked at full opacity or locked at quarter
 * opacity, and enables Continue only when a save file for that trial exists under the persistent
 * data path. Start asks the given TrialSceneScript object to open its modal, and Continue calls
 * LoadTrial, which flags GameManager to resume the trial's autosave.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;

public class TrialBox : MonoBehaviour
{
    public TrialSo thisTrial;
    public Text trialName;
    public Text trialDescription;
    public Text trialUnlock;
    public Image easyStar;
    public Image medStar;
    public Image hardStar;
    public Sprite lockedStar;
    public Sprite unlockedStar;

    public Button startBtn;
    public Button continueBtn;

    public void BuildTrial(TrialSo trial, GameObject g)
    {
        thisTrial = trial;
        trialName.text = trial.trialName;
        trialDescription.text = trial.trialDescription;
        trialUnlock.text = trial.trialUnlockDescription;

        // Each star is set only from its own flag, so a medium star can show even when the easy
        // star is locked.
        if(trial.easyBeat)
        {
            easyStar.sprite = unlockedStar;
            easyStar.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
        }
        else
        {
            easyStar.sprite = lockedStar;
            easyStar.gameObject.GetComponent<CanvasGroup>().alpha = 0.25f;
        }
        if (trial.mediumBeat)
        {
            medStar.sprite = unlockedStar;
            medStar.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
        }
        else
        {
            medStar.sprite = lockedStar;
            medStar.gameObject.GetComponent<CanvasGroup>().alpha = 0.25f;
        }
        if (trial.hardBeat)
        {
            hardStar.sprite = unlockedStar;
            hardStar.gameObject.GetComponent<CanvasGroup>().alpha = 1f;
        }
        else
        {
            hardStar.sprite = lockedStar;
            hardStar.gameObject.GetComponent<CanvasGroup>().alpha = 0.25f;
        }

        // Continue Btn 
        var dir = Path.Combine(Application.persistentDataPath, "trials/" + trial.trialName.Replace(" ", string.Empty) + ".sav3");

        // Spaces are removed from the trial name in the path; for example, a trial named "Two
        // Words" maps to trials/TwoWords.sav3.
        if (File.Exists(dir))
        {
            continueBtn.interactable = false;
            // hasAutoSave is set when any listed trial has a save, and the else branch does not
            // clear it.
            GameManager.instance.hasAutoSave = true;
            continueBtn.interactable = true;
            // Listeners are added, not replaced, so each BuildTrial call on the same box adds
            // another handler.
            continueBtn.GetComponent<Button>().onClick.AddListener(() => { LoadTrial(thisTrial); });
        }
        else
        {
            continueBtn.interactable = false;
        }


        // g must carry a TrialSceneScript. The lambda reads the thisTrial field when the button is
        // clicked.
        startBtn.GetComponent<Button>().onClick.AddListener(() => { g.GetComponent<TrialSceneScript>().OpenModal(thisTrial); });
    }

    public void LoadTrial(TrialSo t)
    {
        // Unused assets are freed before the game switches to the saved trial.
        Resources.UnloadUnusedAssets();

        GameManager.instance.trialGame = true;
        // Update Game manager with the trial
        GameManager.instance.thisTrial = t;

        // Update game manager to skip load into character select

        GameManager.instance.loadedAutoSave = true;
        // This method only sets GameManager flags; it does not load a scene itself.
        GameManager.instance.gameStarted = true;
    }
}
