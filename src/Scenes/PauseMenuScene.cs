using UnityEngine;

/// <summary>
/// "PauseMenu", loaded over the run by the HUD's menu button: MenuScript stops the run's timer and
/// hides the map while it shows; resume, settings, save and exit, and abandon the run.
/// </summary>
public static class PauseMenuScene
{
    public static void Build()
    {
        Transform canvas = SceneKit.Obj("PauseCanvas", null).transform;
        GameObject settings = StartMenuScene.Settings(canvas);
        MenuScript menu = SceneKit.Obj("PauseMenu", canvas).AddComponent<MenuScript>();
        Transform t = menu.transform;
        SceneKit.Button("Resume", t, "Resume", menu.CloseMenu);
        SceneKit.Button("PauseSettings", t, "Settings", () => settings.SetActive(true));
        menu.saveText = SceneKit.Button("SaveAndExit", t, "", menu.Quit).GetComponentInChildren<UnityEngine.UI.Text>();
        menu.abandonBtn = SceneKit.Button("AbandonRun", t, "Abandon run", menu.AbandonRun);
        Blanks.Fill(GameData.current.Wire(menu));
    }
}
