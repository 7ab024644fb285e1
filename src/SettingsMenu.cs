/*
 * Binds the settings screen's controls to stored preferences and applies them. Awake fills the
 * resolution dropdown from the display's supported modes, loads saved values into the controls and
 * wires each toggle to a handler. The toggle handlers write the choice to GameManager and save it
 * through SaveLoad. Resolution, fullscreen and volume go to PlayerPrefs and to the screen or audio
 * mixer directly. Reset takes two steps: ResetEverything only opens a confirmation panel, and
 * ResetAccept performs the reset.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SettingsMenu : MonoBehaviour
{
    public UnityEngine.Audio.AudioMixer audioMixer;
    /// <summary>
    /// Copy of Screen.resolutions taken in Awake. Dropdown indices and the saved "Resolution" index
    /// both address this array, so it must be filled before SetResolution or SetFullscreen run.
    /// </summary>
    Resolution[] resolutions;

    public Dropdown resolutionDropdown;
    public Dropdown languageDropdown;
    public Slider volume;
    public Slider sfxVolume;
    public Toggle fullscreen;
    public Toggle showMath;
    public Toggle showIntent;
    public Toggle quickPlay;
    public Toggle mapScroll;
    public Toggle muteMusic;
    public Toggle MuteSfx;
    public GameObject unlockEverything;
    public Button reset;
    public Button unlock;
    public GameObject resetPanel;

    private int currentResolutionIndex;

    private void Awake()
    {

        if (GameManager.instance.isForDev)
        {
            unlockEverything.SetActive(true);
        }
        else
        {
            unlockEverything.SetActive(false);
        }

        // When the menu is opened during a run, the Timer is stopped and the reset and unlock
        // buttons are disabled, so progression cannot be wiped mid-run.
        if (GameManager.instance.inGame)
        {
            Timer.instance.StopTimer();
            reset.interactable = false;
            unlock.interactable = false;
        }
        else
        {
            reset.interactable = true;
            unlock.interactable = true;
        }

        resetPanel.SetActive(false);

        resolutions = Screen.resolutions;

        resolutionDropdown.ClearOptions();
        List<string> options = new List<string>();
        // Each option is "width x height" in the same order as resolutions; a 1920 by 1080 mode
        // shows as "1920 x 1080". The dropdown value is therefore a direct index into the array.
        for (int x = 0; x < resolutions.Length; x++)
        {
            string option = resolutions[x].width + " x " + resolutions[x].height;
            
            options.Add(option);
            if (resolutions[x].width == Screen.currentResolution.width)
            {
                if (resolutions[x].height == Screen.currentResolution.height)
                {
                    currentResolutionIndex = x;
                }
            }
        }
        resolutionDropdown.AddOptions(options);
        // A missing key reads as 0, so the first launch selects the first listed mode.
        resolutionDropdown.value = PlayerPrefs.GetInt("Resolution");
        resolutionDropdown.RefreshShownValue();
        // Missing volume keys also read as 0.
        volume.value = PlayerPrefs.GetFloat("musicVol");
        sfxVolume.value = PlayerPrefs.GetFloat("sfxVol");
        // Listeners are attached before isOn is set, and changing isOn fires onValueChanged.
        // Loading a stored value that differs from the toggle's current state therefore runs the
        // handler once and saves the same value back. For fullscreen, a missing key reads as 0,
        // which turns an on toggle off and sets Screen.fullScreen to false.
        fullscreen.onValueChanged.AddListener(a => OnFullScreenToggle());
        if (PlayerPrefs.GetInt("Fullscreen") == 0)
        {
            fullscreen.isOn = false;
        }
        else
        {
            fullscreen.isOn = true;
        }
        showMath.onValueChanged.AddListener(a => OnShowMathToggle());
        if (GameManager.instance.showMath)
        {
            showMath.isOn = true;
        }
        else
        {
            showMath.isOn = false;
        }
        showIntent.onValueChanged.AddListener(a => OnShowIntentToggle());
        if (GameManager.instance.showIntent)
        {
            showIntent.isOn = true;
        }
        else
        {
            showIntent.isOn = false;
        }
        quickPlay.onValueChanged.AddListener(a => QuickPlayToggle());

        if (GameManager.instance.quickPlay)
        {
            quickPlay.isOn = true;
        }
        else
        {
            quickPlay.isOn = false;
        }
        mapScroll.onValueChanged.AddListener(a => MapToggle());

        if (GameManager.instance.skipScrolling)
        {
            mapScroll.isOn = true;
        }
        else
        {
            mapScroll.isOn = false;
        }
        muteMusic.onValueChanged.AddListener(a => MusicToggle());

        if (GameManager.instance.musicMute)
        {
            muteMusic.isOn = true;
        }
        else
        {
            muteMusic.isOn = false;
        }
        MuteSfx.onValueChanged.AddListener(a => SFXToggle());

        if (GameManager.instance.sfxMute)
        {
            MuteSfx.isOn = true;
        }
        else
        {
            MuteSfx.isOn = false;
        }
    }
    private void MusicToggle()
    {
        // Each toggle handler copies the toggle into its GameManager flag and saves through
        // SaveLoad.SaveGameManager at once, so there is no separate apply step.
        GameManager.instance.musicMute = muteMusic.isOn;
        SaveLoad.instance.SaveGameManager();
    }
    private void SFXToggle()
    {
        GameManager.instance.sfxMute = MuteSfx.isOn;
        SaveLoad.instance.SaveGameManager();
    }

    public void SyncAchievements()
    {
        AchievmentManager.instance.CheckSteamUnlocks();
    }

    private void OnShowMathToggle()
    {
        GameManager.instance.showMath = showMath.isOn;
        SaveLoad.instance.SaveGameManager();

    }
    private void MapToggle()
    {
        GameManager.instance.skipScrolling = mapScroll.isOn;
        SaveLoad.instance.SaveGameManager();

    }
    private void OnShowIntentToggle()
    {
        GameManager.instance.showIntent = showIntent.isOn;
        SaveLoad.instance.SaveGameManager();
    }


    private void QuickPlayToggle()
    {
        GameManager.instance.quickPlay = quickPlay.isOn;
        SaveLoad.instance.SaveGameManager();
    }
    public void SetVolume(float volume)
    {
        // The same value goes to the mixer's exposed parameter and to PlayerPrefs under the same
        // key, which Awake reads back into the slider.
        audioMixer.SetFloat("musicVol", volume);

        PlayerPrefs.SetFloat("musicVol", volume);
        PlayerPrefs.Save();
    }
    public void SetSFXVolume(float volume)
    {
        audioMixer.SetFloat("sfxVol", volume);

        PlayerPrefs.SetFloat("sfxVol", volume);
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Stores 1 for on and 0 for off, the encoding that Awake reads back.
    /// </summary>
    public void OnFullScreenToggle()
    {
        Screen.fullScreen = fullscreen.isOn;
        if (fullscreen.isOn)
        {
            PlayerPrefs.SetInt("Fullscreen", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Fullscreen", 0);
        }
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Unlike OnFullScreenToggle, this also picks the mode. When on, it uses exclusive fullscreen.
    /// When off, it goes windowed and reapplies the saved resolution index, which must lie inside
    /// the resolutions array filled in Awake.
    /// </summary>
    public void SetFullscreen(bool isFullscreen)
    {
        Screen.fullScreen = isFullscreen;

        if (Screen.fullScreen)
        {
            Screen.fullScreenMode = FullScreenMode.ExclusiveFullScreen;
            PlayerPrefs.SetInt("Fullscreen", 1);
        }
        else
        {
            Screen.fullScreenMode = FullScreenMode.Windowed;
            int pps = PlayerPrefs.GetInt("Resolution");

            Resolution res = resolutions[pps];
            Screen.SetResolution(res.width, res.height, Screen.fullScreen);
            PlayerPrefs.SetInt("Fullscreen", 0);
        }
        PlayerPrefs.Save();
    }

    public void SetResolution(int resolutionIndex)
    {
        // The index is saved before it is used, so a later SetFullscreen(false) restores this
        // mode; the current fullscreen state is kept.
        PlayerPrefs.SetInt("Resolution", resolutionIndex);

        Resolution resolution = resolutions[resolutionIndex];
        Screen.SetResolution(resolution.width, resolution.height, Screen.fullScreen);
        PlayerPrefs.Save();
    }
    public void SetLanguage(int value)
    {
    }
    public void ResetEverything()
    {
        resetPanel.SetActive(true);
    }
    public void ResetAccept()
    {
        ResetManager.instance.ResetEverything();
        resetPanel.SetActive(false);
    }
    public void ResetUnAccept()
    {
        resetPanel.SetActive(false);
    }
    public void UnlockEverything()
    {
        ResetManager.instance.UnlockEverything();
    }

}
