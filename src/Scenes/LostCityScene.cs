using UnityEngine;

/// <summary>
/// The screen of a run lost to the Lost taking the capital, hidden until MapUsage shows it:
/// LostCity ends the run's save and records it; the player plays again or goes to the main menu.
/// </summary>
public static class LostCityScene
{
    public static GameObject Build(Transform parent)
    {
        GameObject screen = SceneKit.Obj("LostCapital", parent, false);
        screen.AddComponent<LostCity>();
        SceneKit.Label("Title", screen.transform, "The capital has fallen");
        VictoryScreenScene.EndButtons(screen.transform);
        return screen;
    }
}
