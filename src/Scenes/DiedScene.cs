using UnityEngine;

/// <summary>
/// "DiedScene", loaded when the player is already dead as an enemy flees: DefeatScreen shows the
/// run's time; the player plays again or goes to the main menu.
/// </summary>
public static class DiedScene
{
    public static void Build()
    {
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        SceneKit.Label("Title", canvas, "You died");
        SceneKit.Add<DefeatScreen>("DefeatScreen", canvas, d =>
        {
            d.timer = SceneKit.Label("RunTime", d.transform, "");
            SocialIcons social = SceneKit.Add<SocialIcons>("SocialIcons", d.transform);
            SceneKit.Button("Discord", social.transform, "Discord", social.Discord);
            SceneKit.Button("Site", social.transform, "Site", social.Site);
            d.social = social.gameObject;
        });
        VictoryScreenScene.EndButtons(canvas);
    }
}
