using UnityEngine;

/// <summary>
/// The victory screen, hidden until FightManager shows it after the boss: VictoryScene records the
/// win as it wakes and shows the run's time and final score; the player plays again or goes back
/// to the main menu.
/// </summary>
public static class VictoryScreenScene
{
    public static GameObject Build(Transform parent)
    {
        GameObject screen = SceneKit.Obj("Victory", parent, false);
        VictoryScene victory = screen.AddComponent<VictoryScene>();
        Transform t = screen.transform;
        SceneKit.Label("Title", t, "Victory");
        victory.timer = SceneKit.Label("RunTime", t, "");
        victory.score = SceneKit.Label("FinalScore", t, "");
        Blanks.Fill(GameData.current.Wire(victory));
        EndButtons(t);
        return screen;
    }

    /// <summary>The buttons that end a run: play again as the same class, or the main menu.</summary>
    public static void EndButtons(Transform parent)
    {
        LevelLoader loader = SceneKit.Loader(parent);
        SceneKit.Button("PlayAgain", parent, "Play again", loader.Restart);
        SceneKit.Button("MainMenu", parent, "Main menu", () => loader.LoadLevel("StartScene"));
    }
}
