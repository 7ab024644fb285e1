/*
 * Information screen that resets its sections and buttons on each enable and picks one close or
 * continue control from GameManager state. It also fills the boon and curse lists from
 * BoonManager's database. For a selected character or a survival game it shows a loading bar
 * instead, loads WorldOverlay additively, then reveals the begin button. The close paths set the
 * animator's Loading flag, clear inMenu and unload the InfoScreen scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class InfoScreen : MonoBehaviour
{
    public GameObject beginAdventure;
    public GameObject backToMap;
    public GameObject closeTut;

    public GameObject loadingBar;
    public Slider slider;

    public GameObject[] viewableSections;
    //boons and curses
    public GameObject boonContent;
    public GameObject curseContent;

    public GameObject boonHolder;

    private GameObject MapHolder;

    public GameObject mainObj;
    public GameObject survialObj;

    public Animator animator;

    [Header("sounds")]
    public AudioClip pageturn;
    public AudioClip hover;
    public AudioClip open;
    public AudioClip close;


    /// <summary>
    /// Every enable starts from the same state: all sections off, only the first shown, and all
    /// four action controls off before one is chosen below.
    /// </summary>
    private void OnEnable()
    {
        SoundManager.instance.PlaySound(open, 1f);

        foreach (GameObject go in viewableSections)
        {
            go.SetActive(false);
        }

        if (GameManager.instance.survivalGame)
        {
            survialObj.SetActive(true);
            mainObj.SetActive(false);
        }
        else
        {
            survialObj.SetActive(false);
            mainObj.SetActive(true);
        }
        viewableSections[0].SetActive(true);

        closeTut.SetActive(false);
        beginAdventure.SetActive(false);
        backToMap.SetActive(false);
        loadingBar.SetActive(false);

        // The else-if chain is ordered, so onMap outranks inGame, which outranks
        // characterSelected, which outranks survivalGame. A started game with none of these flags,
        // or a game not yet started, gets only the close button.
        if (GameManager.instance.gameStarted)
        {
            if (GameManager.instance.onMap)
            {
                backToMap.SetActive(true);
                GameManager.instance.gameInteractable = false;
            }
            else if (GameManager.instance.inGame)
            {
                closeTut.SetActive(true);
            }
            else if (GameManager.instance.characterSelected)
            {
                loadingBar.SetActive(true);
                StartCoroutine(LoadAsynchronously());
            }
            else if (GameManager.instance.survivalGame)
            {
                loadingBar.SetActive(true);
                StartCoroutine(LoadSurvivalAsynchronously());
            }
            else
            {
                closeTut.SetActive(true);
            }
        }
        else
        {
            closeTut.SetActive(true);
        }

        if (GameManager.instance.onMap)
        {
            // The map holder is found by name and kept so BackToMap can reactivate the same
            // object. If none is found, nothing is hidden and BackToMap skips it.
            MapHolder = GameObject.Find("MapHolder");
            if (MapHolder != null)
            {
                MapHolder.SetActive(false);
            }
        }

        // Three positive rarity lists fill boonContent and three negative ones fill curseContent.
        // Each entry becomes a new boonHolder instance set up by InfoBoonHolder.SetInfo.
        foreach (BoonScriptableObject b in BoonManager.instance.boonDatabase.positiveCommonBoon)
        {
            GameObject bh = Instantiate(boonHolder, boonContent.transform);
            bh.GetComponent<InfoBoonHolder>().SetInfo(b);
        }

        foreach (BoonScriptableObject b in BoonManager.instance.boonDatabase.positiveUncommonBoon)
        {
            GameObject bh = Instantiate(boonHolder, boonContent.transform);
            bh.GetComponent<InfoBoonHolder>().SetInfo(b);
        }

        foreach (BoonScriptableObject b in BoonManager.instance.boonDatabase.positiveRarenBoon)
        {
            GameObject bh = Instantiate(boonHolder, boonContent.transform);
            bh.GetComponent<InfoBoonHolder>().SetInfo(b);
        }

        foreach (BoonScriptableObject b in BoonManager.instance.boonDatabase.negativeCommonBoon)
        {
            GameObject bh = Instantiate(boonHolder, curseContent.transform);
            bh.GetComponent<InfoBoonHolder>().SetInfo(b);
        }

        foreach (BoonScriptableObject b in BoonManager.instance.boonDatabase.negativeUnommonBoon)
        {
            GameObject bh = Instantiate(boonHolder, curseContent.transform);
            bh.GetComponent<InfoBoonHolder>().SetInfo(b);
        }

        foreach (BoonScriptableObject b in BoonManager.instance.boonDatabase.negativeRareBoon)
        {
            GameObject bh = Instantiate(boonHolder, curseContent.transform);
            bh.GetComponent<InfoBoonHolder>().SetInfo(b);
        }
    }

    /// <summary>
    /// Waits one second, then loads WorldOverlay additively so the scenes already open stay loaded.
    /// Unity reports load progress only up to 0.9 before activation, so dividing by 0.9 fills the
    /// bar. For example, progress 0.45 shows as 0.5, and 0.9 clamps to 1.
    /// </summary>
    IEnumerator LoadAsynchronously()
    {
        yield return new WaitForSeconds(1f);
        AsyncOperation operation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("WorldOverlay", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        while (!operation.isDone)
        {
            float progress = Mathf.Clamp01(operation.progress / .9f);
            slider.value = progress;
            yield return null;
        }
        ShowBegin();
    }

    IEnumerator LoadSurvivalAsynchronously()
    {
        yield return new WaitForSeconds(1f);
        AsyncOperation operation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("WorldOverlay", UnityEngine.SceneManagement.LoadSceneMode.Additive);
        while (!operation.isDone)
        {
            float progress = Mathf.Clamp01(operation.progress / .9f);
            slider.value = progress;
            yield return null;
        }
        ShowBegin();
    }

    public void ShowBegin()
    {
        loadingBar.SetActive(false);
        beginAdventure.SetActive(true);
    }

    /// <summary>
    /// All listed sections are hidden before the chosen one is shown, so a listed section ends up
    /// the only one visible.
    /// </summary>
    public void Viewsection(GameObject section)
    {
        SoundManager.instance.PlaySound(pageturn, 1f);
        foreach (GameObject go in viewableSections)
        {
            go.SetActive(false);
        }
        section.SetActive(true);
    }

    /// <summary>
    /// Adds 0.1 to the y scale, and OnHoverOff subtracts the same amount, so only matched pairs
    /// return the object to its starting height.
    /// </summary>
    public void OnHover(GameObject thisObj)
    {
        thisObj.transform.localScale += new Vector3(0f, .1f, 0f);
        SoundManager.instance.PlaySound(hover, 0.8f);
    }

    public void OnHoverOff(GameObject thisObj)
    {
        thisObj.transform.localScale -= new Vector3(0f, .1f, 0f);
    }

    /// <summary>
    /// Calls RemoveTut on the GameSetup found on the ScriptHolder object before closing. That
    /// lookup throws if no object of that name exists.
    /// </summary>
    public void ToWorldMap()
    {
        animator.SetBool("Loading", true);
        GameManager.instance.inMenu = false;
        GameObject.Find("ScriptHolder").GetComponent<GameSetup>().RemoveTut();
        StartCoroutine(CloseThis());
    }

    public void CloseTut()
    {
        animator.SetBool("Loading", true);
        GameManager.instance.inMenu = false;
        StartCoroutine(CloseThis());
    }

    /// <summary>
    /// The InfoScreen unload starts 0.3 seconds after the close sound, and the coroutine does not
    /// wait for the unload to finish.
    /// </summary>
    IEnumerator CloseThis()
    {
        SoundManager.instance.PlaySound(close, 1f);
        yield return new WaitForSeconds(.3f);
        UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync("InfoScreen");
    }

    /// <summary>
    /// Undoes what OnEnable did on the map: restores interaction and reactivates the stored map
    /// holder when one was found.
    /// </summary>
    public void BackToMap()
    {
        GameManager.instance.gameInteractable = true;
        animator.SetBool("Loading", true);
        GameManager.instance.inMenu = false;
        if (GameManager.instance.onMap && MapHolder != null)
        {
            MapHolder.SetActive(true);
        }
        StartCoroutine(CloseThis());
    }
}
