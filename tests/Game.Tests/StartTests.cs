/*
 * Tests the main menu at startup: saved settings being applied, which buttons show, settings and
 * reset surviving a restart, patch notes, quitting and keyboard navigation. Start resets the
 * engine and builds a Host that writes to the shared screen. A test can call Start several times
 * to act as separate launches, with only saved files and preferences carrying over.
 */
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class StartTests : World
{
    readonly StringWriter screen = new StringWriter();

    Host Start()
    {
        // The engine is reset before each Host, so a later Start in the same test begins from
        // scratch apart from what was saved.
        Engine.Reset();
        return new Host(screen);
    }

    /// <summary>
    /// Active throws if no object has that name.
    /// </summary>
    static T Active<T>(string name) where T : Component => GameObject.Find(name).GetComponent<T>();

    [Fact]
    public void BootAppliesSavedSettingsAndShowsTheMenu()
    {
        // The preferences are saved before boot. The asserts expect that resolution 0 gives a
        // width of 1280 and that the music volume reaches the mixer.
        PlayerPrefs.SetInt("Fullscreen", 1);
        PlayerPrefs.SetInt("Resolution", 0);
        PlayerPrefs.SetFloat("musicVol", -20f);
        PlayerPrefs.Save();

        Host host = Start();
        // "show" prints the menu as lines such as "NewGame [button]", which the asserts search
        // for.
        host.Execute("show");

        Assert.Equal(FullScreenMode.ExclusiveFullScreen, Screen.fullScreenMode);
        Assert.Equal(1280, Screen.width);
        Assert.True(SoundManager.instance.audioMixer.GetFloat("musicVol", out float music) && music == -20f);
        string shown = screen.ToString();
        Assert.Contains("\"Version: " + BootScene.version + "\"", shown);
        Assert.Contains("NewGame [button]", shown);
        // Before the tutorial the modes show as locked.
        Assert.Contains("Survival [button, locked]", shown);
        // There is no autosave, so the Continue button is missing.
        Assert.DoesNotContain("Continue", shown);
    }

    [Fact]
    public void ContinueShowsForItsSaveAndModesOpenAfterTheTutorial()
    {
        Directory.CreateDirectory(Path.Combine(saveFolder, "autoSave"));
        // Only the survival autosave exists, so ContinueSurvival shows and plain Continue does
        // not.
        File.WriteAllText(Path.Combine(saveFolder, "autoSave/autoSaveSurvival.sav3"), "{}");
        ES3.Save("tutFinished", true, "playerData/gameManager.es3");

        Start();

        Assert.Null(GameObject.Find("Continue"));
        Assert.NotNull(GameObject.Find("ContinueSurvival"));
        Assert.True(Active<Button>("Survival").interactable);
        Assert.True(Active<Button>("Trials").interactable);
        Assert.True(Active<Button>("Odyssey").interactable);
    }

    [Fact]
    public void SettingsAreThereAgainAtTheNextStart()
    {
        Host host = Start();
        host.Execute("click Settings");
        host.Execute("click ShowMath");
        host.Execute("click MuteMusic");
        host.Execute("click Fullscreen");
        // "call" runs the menu method directly with its argument, without using the slider or
        // dropdown.
        host.Execute("call SettingsMenu.SetVolume -30");
        host.Execute("call SettingsMenu.SetResolution 1");
        // Quitting ends the first launch before the settings are read again.
        host.Execute("quit");

        Start().Execute("click Settings");

        Assert.True(Active<Toggle>("ShowMath").isOn);
        Assert.True(Active<Toggle>("MuteMusic").isOn);
        Assert.True(Active<Toggle>("Fullscreen").isOn);
        Assert.Equal(-30f, Active<Slider>("MusicVolume").value);
        // Resolution index 1 is expected to give a width of 1600.
        Assert.Equal(1, Active<Dropdown>("Resolution").value);
        Assert.Equal(1600, Screen.width);
    }

    [Fact]
    public void ResetProgressIsStillResetAtTheNextStart()
    {
        Host host = Start();
        host.Execute("click Settings");
        host.Execute("call SettingsMenu.UnlockEverything");
        // UnlockEverything leaves no locked classes, so the later reset has something to undo.
        Assert.Empty(GameManager.instance.classDatabase.LockedClasses);
        host.Execute("quit");

        host = Start();
        host.Execute("click Settings");
        host.Execute("click Reset");
        host.Execute("click ResetYes");
        host.Execute("quit");

        Start();
        // After the reset and a new start, 3 classes are unlocked and locked classes and events
        // exist again.
        Assert.Equal(3, GameManager.instance.classDatabase.UnlockedClasses.Count);
        Assert.NotEmpty(GameManager.instance.classDatabase.LockedClasses);
        Assert.NotEmpty(GameManager.instance.eventDatabase.LockedEventDatabase);
    }

    [Fact]
    public void PatchNotesShowAndHideAndQuitEndsTheProgram()
    {
        Host host = Start();
        Assert.NotNull(GameObject.Find("PatchNotesPanel"));
        host.Execute("click PatchNotes");
        Assert.Null(GameObject.Find("PatchNotesPanel"));
        host.Execute("click PatchNotes");
        Assert.NotNull(GameObject.Find("PatchNotesPanel"));

        host.Execute("click Quit");
        // The Quit button stops the host's running state.
        Assert.False(host.running);
    }

    [Fact]
    public void KeysMoveTheSelectionWithItsHoverLookAndSubmitOpensIt()
    {
        Host host = Start();
        // Down moves from NewGame, which is selected at start.
        host.Execute("press Down");
        host.Execute("wait 0.2");
        host.Execute("show MainMenu");

        // The modes are locked before the tutorial, so Down passes over them.
        Assert.Contains("Settings [button] (selected)", screen.ToString());
        // The selected button is scaled to 1.05 and the others stay at 1.
        Assert.Equal(Vector3.one * 1.05f, GameObject.Find("Settings").transform.localScale);
        Assert.Equal(Vector3.one, GameObject.Find("NewGame").transform.localScale);

        // The first Cancel moves the selection to GameMenu, shows the info bar and restores the
        // scale. The second Cancel returns to NewGame and hides the bar.
        host.Execute("press Cancel");
        host.Execute("wait 0.2");
        Assert.Equal("GameMenu", EventSystem.current.currentSelectedGameObject.name);
        Assert.NotNull(GameObject.Find("infoBar"));
        Assert.Equal(Vector3.one, GameObject.Find("Settings").transform.localScale);
        host.Execute("press Cancel");
        Assert.Equal("NewGame", EventSystem.current.currentSelectedGameObject.name);
        Assert.Null(GameObject.Find("infoBar"));

        host.Execute("press Down");
        // Submit opens the selected Settings button, which shows its panel.
        host.Execute("press Submit");
        Assert.NotNull(GameObject.Find("SettingsPanel"));
    }
}
