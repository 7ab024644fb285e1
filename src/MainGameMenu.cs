/*
 * Handles the in-game menu bar: hover feedback, toggling one panel at a time, and opening other
 * screens as scenes. OnClick and CloseMenu keep currentlyShown pointing at the open panel and
 * block game interaction through GameManager flags. While a panel is open on the map, they also
 * hide the map and its scroll controls. The Load methods play a click sound and load a named
 * scene; every one except the run history keeps the current scene underneath.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using HeathenEngineering;
using HeathenEngineering.SETUP;
using GameAnalyticsSDK;

public class MainGameMenu : MonoBehaviour
{
    public GameObject hoverBackground;
    public Color hoverColor;
    public GameObject currentlyShown;

    //in game sprites
    public GameObject mapHolder;
    public GameObject infoBar;
    public GameObject scrollstuff;

    //sounds
    public AudioClip clickSound;
    public AudioClip onHoverSound;

    void Start()
    {
        // The hover overlay starts fully transparent; the hover handlers change only the alpha of
        // this stored color.
        hoverColor.a = 0f;
    }

    public void OnHover()
    {
        SoundManager.instance.PlaySound(onHoverSound, 0.5f);
        hoverColor.a = 0.5f;
        hoverBackground.GetComponent<Image>().color = hoverColor;
        infoBar.SetActive(true);
    }

    public void OffHover()
    {
        hoverColor.a = 0;
        hoverBackground.GetComponent<Image>().color = hoverColor;
        infoBar.SetActive(false);
    }

    /// <summary>
    /// Clicking the button of the open panel closes it; clicking any other opens it and hides the
    /// previously shown one, so at most one panel tracked here is visible.
    /// </summary>
    public void OnClick(GameObject show)
    {
        SoundManager.instance.PlaySound(clickSound, 0.5f);

        GameManager.instance.inMenu = true;

        if (show.activeSelf)
        {
            show.SetActive(false);
            currentlyShown = null;

            // The bool test on mapHolder is false when it is unassigned or destroyed, so scenes
            // without a map skip this.
            if (GameManager.instance.onMap && mapHolder)
            {
                mapHolder.SetActive(true);
                scrollstuff.SetActive(true);
            }

            GameManager.instance.gameInteractable = true;
            GameManager.instance.inMenu = false;

        }
        else
        {
            show.SetActive(true);

            if (currentlyShown != null)
            {
                currentlyShown.SetActive(false);
                GameManager.instance.inMenu = false;
            }

            GameManager.instance.gameInteractable = false;
            currentlyShown = show;

            if (GameManager.instance.onMap && mapHolder)
            {
                mapHolder.SetActive(false);
                scrollstuff.SetActive(false);
            }

        }
    }

    public void LoadTut()
    {
        SoundManager.instance.PlaySound(clickSound, 1f);
        GameManager.instance.inMenu = true;
        SceneManager.LoadScene("InfoScreen", LoadSceneMode.Additive);
    }

    public void LoadMenu()
    {
        SoundManager.instance.PlaySound(clickSound, 1f);
        GameManager.instance.inMenu = true;
        SceneManager.LoadScene("PauseMenu", LoadSceneMode.Additive);
    }

    public void LoadCompendium()
    {
        SoundManager.instance.PlaySound(clickSound, 1f);

        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // While in a game, a copy of the current enemy is stored in backUpEnemy before the
            // compendium scene is added.
            GameManager.instance.backUpEnemy = Instantiate(GameManager.instance.currentEnemy);
        }

        GameManager.instance.inMenu = true;
        SceneManager.LoadScene("Compendium", LoadSceneMode.Additive);
    }

    public void LoadRunHistory()
    {
        SoundManager.instance.PlaySound(clickSound, 1f);
        // Single mode unloads every open scene, so this leaves the current screen instead of
        // overlaying it.
        SceneManager.LoadScene("RunHistory", LoadSceneMode.Single);
    }

    public void CloseMenu(GameObject close)
    {
        currentlyShown = null;
        close.SetActive(false);
        GameManager.instance.gameInteractable = true;
        GameManager.instance.inMenu = false;

        if (GameManager.instance.onMap && mapHolder)
        {
            mapHolder.SetActive(GameManager.instance.onMap);
            scrollstuff.SetActive(true);
        }

    }
}
