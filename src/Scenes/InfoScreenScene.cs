using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "InfoScreen": the how-to-play sections and the lists of boons and curses; on a new run it loads
/// the world additively and offers to begin, in a run it closes back to the map.
/// </summary>
public static class InfoScreenScene
{
    public static void Build()
    {
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        GameObject holder = GameObject.CreateAsset("BoonHolder");
        Blanks.Fill(holder.AddComponent<InfoBoonHolder>());
        string[] sections = { "Basics", "Map", "Fights", "Boons", "Curses" };

        InfoScreen info = SceneKit.Obj("InfoScreen", canvas).AddComponent<InfoScreen>();
        info.viewableSections = System.Array.ConvertAll(sections, n => SceneKit.Obj(n + "Section", info.transform, false));
        info.boonContent = info.viewableSections[3];
        info.curseContent = info.viewableSections[4];
        info.boonHolder = holder;
        info.slider = SceneKit.Obj("Slider", info.transform).AddComponent<Slider>();
        info.animator = SceneKit.Loading(canvas).GetComponent<Animator>();
        info.beginAdventure = SceneKit.Button("BeginAdventure", info.transform, "Begin the adventure", info.ToWorldMap).gameObject;
        info.backToMap = SceneKit.Button("BackToMap", info.transform, "Back to the map", info.BackToMap).gameObject;
        info.closeTut = SceneKit.Button("CloseTut", info.transform, "Close", info.CloseTut).gameObject;
        for (int i = 0; i < sections.Length; i++)
        {
            GameObject section = info.viewableSections[i];
            SceneKit.Button("View" + sections[i], info.transform, sections[i], () => info.Viewsection(section));
        }
        Blanks.Fill(info);
    }
}
