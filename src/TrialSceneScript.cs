/*
 * Trial selection screen. On Awake it builds a TrialBox for every trial in the database, putting
 * trials whose hard difficulty is beaten in the completed container and the rest in the main one.
 * A box's start button calls OpenModal, which stores the selected trial and fills the modal with
 * its text, each map's difficulty and width, and star sprites. The easy, medium and hard methods
 * then pass that trial and the matching map to LoadTrial. LoadTrial writes the choice into
 * GameManager and PlayerManager, then loads InfoScreen when the trial forces a class and
 * CharacterSelect otherwise.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class TrialSceneScript : MonoBehaviour
{
    public TrialDatabase trialDatabase;

    public GameObject trialPrefab;
    public Transform trialContainer;

    public Transform completeTrialContainer;

    /// <summary>
    /// OpenModal sets this and CloseModal clears it, and the Selected methods use it without a null
    /// check.
    /// </summary>
    public TrialSo selectedTrial;

    public GameObject scriptObj;

    public GameObject trialModal;
    /// <summary>
    /// Index 0 is the unearned star and index 1 the earned one, so the array needs at least two
    /// sprites.
    /// </summary>
    public Sprite[] starImg;

    public Image easyStar;
    public Image medStar;                       
    public Image hardStar;

    public Text modalUnlock;

    public Button easyBtn;
    public Text easyDif;
    public Text easySize;

    public Button medBtn;
    public Text medDif;
    public Text medSize;

    public Button hardBtn;
    public Text hardDif;
    public Text hardSize;

    public Text trialName;
    public Text trialDesc;


    void Awake()
    {
        foreach(TrialSo t in trialDatabase.trials)
        {
            // Sorting looks only at hardBeat, so a trial with only easy or medium stars stays in
            // the main list.
            if(!t.hardBeat)
            {
                GameObject g = Instantiate(trialPrefab, trialContainer);
                g.GetComponent<TrialBox>().BuildTrial(t, scriptObj);
            }
            else
            {
                GameObject g = Instantiate(trialPrefab, completeTrialContainer);
                g.GetComponent<TrialBox>().BuildTrial(t, scriptObj);
            }
        }
    }

    public void LoadTrial(TrialSo t, MapSO m)
    {
        GameManager.instance.map = m;
        GameManager.instance.thisTrial = t;
        GameManager.instance.characterSelected = true;
        GameManager.instance.trialGame = true;
        GameManager.instance.inMenu = false;
        GameManager.instance.characterSelected = true;
        GameManager.instance.gameStarted = true;

        // Difficulty is copied from the chosen map, and this is the value the trial scripts
        // compare against in TrialComplete.
        PlayerManager.instance.playerStats.difficulty = m.difficulty;
        // With a forced class, the character is set up here and the character select scene is
        // skipped.
        if(t.classToUse != null)
        {
            // Has a class its enforced
            PlayerManager.instance.playerStats.classSelected = t.classToUse;
            PlayerManager.instance.playerStats.playerImage = PlayerManager.instance.playerStats.classSelected.classImage;
            PlayerManager.instance.SetUpCharacter();
            StartCoroutine(LoadAsynchronously("InfoScreen"));
        }
        else
        {
            StartCoroutine(LoadAsynchronously("CharacterSelect"));
        }
    }

    IEnumerator LoadAsynchronously(string name)
    {

        yield return new WaitForSeconds(0.3f);


        // The coroutine runs on this object, so the object must still exist until this call is
        // made.
        AsyncOperation operation = SceneManager.LoadSceneAsync(name);

        // The loop yields once per frame until the scene has finished loading.
        while (!operation.isDone)
        {
            yield return null;
        }
    }


    public void OpenModal(TrialSo trial)
    {
        selectedTrial = trial;

        trialModal.SetActive(true);

        // Load in all my shits;
        trialName.text = trial.trialName;
        trialDesc.text = trial.trialDescription;
        modalUnlock.text = trial.trialUnlockDescription;

        // The size field shows only the map's width.
        easyDif.text = trial.easyMap.difficulty.ToString();
        easySize.text = trial.easyMap.width.ToString();

        medDif.text = trial.mediumMap.difficulty.ToString();
        medSize.text = trial.mediumMap.width.ToString();

        hardDif.text = trial.hardMap.difficulty.ToString();
        hardSize.text = trial.hardMap.width.ToString();


        // Set starts
        if (selectedTrial.easyBeat)
        {
            // A star's sprite depends only on its own flag, as in TrialBox.
            easyStar.sprite = starImg[1];
        }
        else
        {
            easyStar.sprite = starImg[0];
        }
        if (selectedTrial.mediumBeat)
        {
            medStar.sprite = starImg[1];
        }
        else
        {
            medStar.sprite = starImg[0];
        }
        if (selectedTrial.hardBeat)
        {
            hardStar.sprite = starImg[1];
        }
        else
        {
            hardStar.sprite = starImg[0];
        }

    }

    public void CloseModal()
    {
        // Clearing the trial means a Selected method called after closing gets a null trial.
        selectedTrial = null;
        trialModal.SetActive(false);
    }

    public void SelectedEasy()
    {
        LoadTrial(selectedTrial, selectedTrial.easyMap);
    }

    public void SelectedMed()
    {
        LoadTrial(selectedTrial, selectedTrial.mediumMap);
    }

    public void SelectHard()
    {
        LoadTrial(selectedTrial, selectedTrial.hardMap);
    }

}
