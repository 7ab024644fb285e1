/*
 * Builds the run history scene from an empty root: a LevelLoader, a RunHistory component with its
 * list and detail fields assigned, and a separate RunHistoryPrefabs root that holds the run-entry
 * and card templates. The details side starts with its gear faces shown and its card list hidden.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "RunHistory", loaded from the main menu: RunHistory lists the saved runs as buttons and shows
/// the one picked (class, stats, gold, then its gear or its cards); the back button loads the menu.
/// </summary>
public static class RunHistoryScene
{
    public static void Build()
    {
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        Transform prefabs = GameObject.CreateAsset("RunHistoryPrefabs").transform;
        LevelLoader loader = SceneKit.Loader(canvas);
        RunHistory history = SceneKit.Obj("RunHistory", canvas).AddComponent<RunHistory>();
        Transform t = history.transform;
        history.runTextHolder = SceneKit.Obj("Runs", t).transform;
        // The run-entry template is a button with one child Text named Label, kept out of the
        // canvas under RunHistoryPrefabs.
        history.runTextPrefab = SceneKit.Obj("Run", prefabs);
        history.runTextPrefab.AddComponent<Button>();
        SceneKit.Label("Label", history.runTextPrefab.transform, "");

        history.rightSide = SceneKit.Obj("RunDetails", t);
        Transform right = history.rightSide.transform;
        history.classSelected = SceneKit.Label("Class", right, "");
        history.powerText = SceneKit.Label("Power", right, "");
        history.arcanaText = SceneKit.Label("Arcana", right, "");
        history.expertiseText = SceneKit.Label("Expertise", right, "");
        history.energyText = SceneKit.Label("Energy", right, "");
        history.goldText = SceneKit.Label("Gold", right, "");
        SceneKit.Button("ViewEquipment", right, "Gear", history.ViewEquipment);
        SceneKit.Button("ViewCards", right, "Cards", history.ViewCards);
        history.equipmentList = SceneKit.Obj("RunGear", right);
        Transform gear = history.equipmentList.transform;
        // Seven item faces, one for each gear slot, each under its slot's name.
        history.headSlot = SceneKit.ItemFace("Head", gear).gameObject;
        history.chestSlot = SceneKit.ItemFace("Chest", gear).gameObject;
        history.mainSlot = SceneKit.ItemFace("MainHand", gear).gameObject;
        history.offSlot = SceneKit.ItemFace("OffHand", gear).gameObject;
        history.ringSlot = SceneKit.ItemFace("Ring", gear).gameObject;
        history.neckSlot = SceneKit.ItemFace("Neck", gear).gameObject;
        history.artifactSlot = SceneKit.ItemFace("Artifact", gear).gameObject;
        // Built hidden, so the gear list is what the details side shows at first.
        history.cardList = SceneKit.Obj("RunCards", right, false);
        history.cardContent = SceneKit.Obj("Content", history.cardList.transform).transform;
        history.carObj = SceneKit.CardFace("RunCard", prefabs).gameObject;

        // Goes through the loader made above, whose loading overlay sits on this same canvas.
        SceneKit.Button("Back", t, "Back", () => loader.LoadLevel("StartScene"));
    }
}
