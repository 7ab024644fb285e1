/*
 * Builds the main menu from an empty canvas and wires its StartScreen, the component behind the
 * new-game, continue, difficulty and save-prompt buttons. The local Fancy helper gives each button
 * a FancyButton, a LocalizedText keyed by the button's name, and a place in a column. Build needs
 * GameData.current, SoundManager.instance and at least one map, since it reads data.maps.map[0].
 * The odyssey and settings panels are built before the buttons that open them, StartScreen's
 * fields are filled before it is wired, and StartScreenInput is added last, with the New Game
 * button and the menu's object.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The main menu, loaded as "DemoStartScene" by PreLoade and as "StartScene" when a run is
/// abandoned: new game with its difficulties, the continues, the other modes, settings, patch
/// notes, the compendium and run history, the social links and quit.
/// </summary>
public static class StartMenuScene
{
    public static void Build()
    {
        GameData data = GameData.current;
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        LevelLoader loader = SceneKit.Loader(canvas);
        // The hover background is set in the callback so it exists before Wire and Blanks.Fill run
        // on the menu.
        MainGameMenu gameMenu = SceneKit.Add<MainGameMenu>("GameMenu", canvas, m => m.hoverBackground = SceneKit.Obj("hoverBackground", m.transform).AddComponent<Image>().gameObject);
        StartScreen start = SceneKit.Obj("StartScreen", canvas).AddComponent<StartScreen>();
        Transform menu = SceneKit.Obj("MainMenu", canvas).transform;

        // Each panel's buttons stand in a column (the difficulties and the save prompts to the right),
        // so that the keys' navigation finds the nearest one.
        Button Fancy(string name, string text, UnityEngine.Events.UnityAction onClick, Transform parent = null)
        {
            // A button with no parent given goes into the MainMenu column.
            Button b = SceneKit.Button(name, parent ?? menu, text, onClick);
            Blanks.Fill(GameData.current.Wire(b.gameObject.AddComponent<FancyButton>()));
            // The localization key is the button's object name, such as NewGame, not its shown
            // text.
            b.GetComponentInChildren<Text>().gameObject.AddComponent<LocalizedText>().key = name;
            // The y position is minus the parent's child count after this button is added: the
            // first MainMenu button sits at -1 and the second at -2; in NewMenu, Story sits at -1
            // and Back at -6.
            b.transform.localPosition = new Vector3(0f, -b.transform.parent.childCount, 0f);
            return b;
        }
        GameObject newGame = Fancy("NewGame", "New Game", start.StartGame).gameObject;
        // Each continue loads its autosave into StartScreen first and only then asks the loader
        // for WorldOverlay.
        GameObject continueGame = Fancy("Continue", "Continue", () => { start.LoadAuto(); loader.LoadLevel("WorldOverlay"); }).gameObject;
        GameObject continueSurvival = Fancy("ContinueSurvival", "Continue Survival", () => { start.LoadAutoSurvival(); loader.LoadLevel("WorldOverlay"); }).gameObject;
        GameObject continueOdyssey = Fancy("ContinueOdyssey", "Continue Odyssey", () => { start.LoadAutoOdyssey(); loader.LoadLevel("WorldOverlay"); }).gameObject;
        Button survival = Fancy("Survival", "Survival", start.StartSurvival);
        Button trials = Fancy("Trials", "Trials", () => loader.LoadLevel("Trials"));
        // The panels are built before the buttons whose listeners show them, and both start
        // hidden.
        GameObject odysseys = Odysseys(canvas);
        Button odyssey = Fancy("Odyssey", "Odyssey", () => odysseys.SetActive(true));
        GameObject settings = Settings(canvas);
        Fancy("Settings", "Settings", () => settings.SetActive(true));
        Fancy("Compendium", "Compendium", gameMenu.LoadCompendium);
        Fancy("RunHistory", "Run History", gameMenu.LoadRunHistory);
        Fancy("PatchNotes", "Patch Notes", start.ShowHidePatch);
        Fancy("Quit", "Quit", loader.Quit);

        Transform newMenu = SceneKit.Obj("NewMenu", canvas).transform;
        newMenu.localPosition = new Vector3(10f, 0f, 0f);
        // Each entry pairs a button with its difficulty value; foreach gives every iteration fresh
        // variables, so the Hard button passes 1.5 and Legend passes 2.
        foreach ((string name, string text, float difficulty) in new[] { ("Story", "Story", 0.75f), ("Easy", "Easy", 1f), ("Normal", "Normal", 1.2f), ("Hard", "Hard", 1.5f), ("Legend", "Legend", 2f) })
        {
            // Every difficulty first sets the first map of the map database, then starts with its
            // own value.
            Fancy(name, text, () => { start.SetMap(data.maps.map[0]); start.StartGameSelected(difficulty); }, newMenu);
        }
        Fancy("Back", "Back", start.BackToMain, newMenu);
        // The two save prompts sit to the right at x 20 and are built shown; their Back buttons
        // hide them.
        GameObject hasSaved = SceneKit.Obj("HasSavedGame", canvas);
        hasSaved.transform.localPosition = new Vector3(20f, 0f, 0f);
        Fancy("Overwrite", "Start over", start.StartAndDelete, hasSaved.transform);
        Fancy("Keep", "Back", () => hasSaved.SetActive(false), hasSaved.transform);
        GameObject hasSavedSurvival = SceneKit.Obj("HasSavedSurvival", canvas);
        hasSavedSurvival.transform.localPosition = new Vector3(20f, 0f, 0f);
        Fancy("OverwriteSurvival", "Start over", start.StartAndDeleteSurvival, hasSavedSurvival.transform);
        Fancy("KeepSurvival", "Back", () => hasSavedSurvival.SetActive(false), hasSavedSurvival.transform);

        SocialIcons social = SceneKit.Add<SocialIcons>("SocialIcons", canvas);
        SceneKit.Button("Facebook", social.transform, "Facebook", social.Facebook);
        SceneKit.Button("Twitter", social.transform, "Twitter", social.Twitter);
        SceneKit.Button("Site", social.transform, "Site", social.Site);
        SceneKit.Button("Discord", social.transform, "Discord", social.Discord);
        // A row above the menu; StartScreenInput gives every button it can select a FancyButton's hover look.
        foreach (Transform icon in social.transform)
        {
            // Runs after the four social buttons exist; each icon is placed by its sibling index
            // at y 5, so Facebook sits at (0, 5) and Discord at (3, 5).
            Blanks.Fill(GameData.current.Wire(icon.gameObject.AddComponent<FancyButton>())).transform.localPosition = new Vector3(icon.GetSiblingIndex(), 5f, 0f);
        }
        // The hi-score modal gets Wire and blanks through Add, then is hidden.
        SceneKit.Add<HiScoreModal>("HiScoreModal", canvas).gameObject.SetActive(false);

        start.firstSelected = newGame;
        start.continueGame = continueGame;
        start.continueSurvival = continueSurvival;
        start.continueOdyssey = continueOdyssey;
        start.bgImage = SceneKit.Obj("Background", canvas).AddComponent<Image>();
        start.bgImagetwo = SceneKit.Obj("BackgroundTwo", canvas).AddComponent<Image>();
        start.backgroundDatabase = data.backgrounds;
        start.versionNum = SceneKit.Label("Version", canvas, "");
        start.patchNotes = SceneKit.Obj("PatchNotesPanel", canvas);
        // The notes panel shows only the version taken from BootScene.
        SceneKit.Label("Notes", start.patchNotes.transform, "Version " + BootScene.version);
        start.demoMap = data.maps.map[0];
        start.hasSavedGameObj = hasSaved;
        start.hasSavedSurvivalObj = hasSavedSurvival;
        start.loadingObj = SceneKit.Loading(canvas);
        start.mainMenu = menu.gameObject;
        start.newMenu = newMenu.gameObject;
        start.survivalBtn = survival;
        start.trialBtn = trials;
        start.odysseyBtn = odyssey;
        start.startAnimator = start.gameObject.AddComponent<Animator>();
        // List.Find returns null if no class is named Farmer.
        start.farmerClass = data.classes.allClasses.Find(c => c.className == "Farmer");
        // Wire and Blanks.Fill run after every field above is set, so blanks go only to what is
        // still unset.
        Blanks.Fill(GameData.current.Wire(start));

        SceneKit.Add<StartScreenInput>("StartScreenInput", canvas, s =>
        {
            s.startBtn = newGame;
            s.menuBtn = gameMenu.gameObject;
        });
    }

    /// <summary>
    /// The odysseys, an OdsseySelector with its name for each, hidden until the Odyssey button
    /// shows them. No script starts a new odyssey (the scripts load no odyssey scene); a saved
    /// odyssey run goes on through Continue Odyssey.
    /// </summary>
    static GameObject Odysseys(Transform canvas)
    {
        GameObject panel = SceneKit.Obj("OdysseyPanel", canvas);
        // One selector for each odyssey in the database, named from od.name; SetSelector receives
        // the odyssey's display name.
        foreach (OdysseySO od in GameData.current.odysseys.odysseDB)
        {
            OdsseySelector selector = SceneKit.Obj(od.name + "Selector", panel.transform).AddComponent<OdsseySelector>();
            selector.thisOd = od;
            selector.odysseyName = SceneKit.Label("Name", selector.transform, "");
            selector.SetSelector(od.odysseyName);
        }
        SceneKit.Button("CloseOdyssey", panel.transform, "Close", () => panel.SetActive(false));
        // The children are made while the panel is active; it is hidden only at the end.
        panel.SetActive(false);
        return panel;
    }

    /// <summary>The settings panel, hidden until its button shows it.</summary>
    public static GameObject Settings(Transform canvas)
    {
        GameObject panel = SceneKit.Obj("SettingsPanel", canvas);
        SettingsMenu s = panel.AddComponent<SettingsMenu>();
        Transform t = panel.transform;
        // Reads SoundManager.instance, so the sound manager must exist before any settings panel
        // is built; PauseMenuScene builds this same panel too.
        s.audioMixer = SoundManager.instance.audioMixer;
        s.resolutionDropdown = SceneKit.Obj("Resolution", t).AddComponent<Dropdown>();
        s.resolutionDropdown.onValueChanged.AddListener(s.SetResolution);
        s.languageDropdown = SceneKit.Obj("Language", t).AddComponent<Dropdown>();
        s.languageDropdown.onValueChanged.AddListener(s.SetLanguage);
        // Both volume sliders span -80 to 0 and report each change to their SettingsMenu setter.
        s.volume = SceneKit.Slider("MusicVolume", t, -80f, 0f, s.SetVolume);
        s.sfxVolume = SceneKit.Slider("EffectsVolume", t, -80f, 0f, s.SetSFXVolume);
        s.fullscreen = SceneKit.Toggle("Fullscreen", t, "Fullscreen");
        s.showMath = SceneKit.Toggle("ShowMath", t, "Show math");
        s.showIntent = SceneKit.Toggle("ShowIntent", t, "Show intent");
        s.quickPlay = SceneKit.Toggle("QuickPlay", t, "Quick play");
        s.mapScroll = SceneKit.Toggle("SkipScroll", t, "Skip map scroll");
        s.muteMusic = SceneKit.Toggle("MuteMusic", t, "Mute music");
        s.MuteSfx = SceneKit.Toggle("MuteEffects", t, "Mute effects");
        s.unlockEverything = SceneKit.Obj("UnlockEverything", t);
        // The unlock button sits inside its own UnlockEverything object, which SettingsMenu holds
        // as unlockEverything.
        s.unlock = SceneKit.Button("Unlock", s.unlockEverything.transform, "Unlock everything", s.UnlockEverything);
        s.reset = SceneKit.Button("Reset", t, "Reset progress", s.ResetEverything);
        // The reset confirmation panel is built shown, with Yes and No calling ResetAccept and
        // ResetUnAccept.
        s.resetPanel = SceneKit.Obj("ResetPanel", t);
        SceneKit.Button("ResetYes", s.resetPanel.transform, "Yes", s.ResetAccept);
        SceneKit.Button("ResetNo", s.resetPanel.transform, "No", s.ResetUnAccept);
        SceneKit.Button("SyncAchievements", t, "Sync achievements", s.SyncAchievements);
        SceneKit.Button("CloseSettings", t, "Close", () => panel.SetActive(false));
        panel.SetActive(false);
        return panel;
    }
}
