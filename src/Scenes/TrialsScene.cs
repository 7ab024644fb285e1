using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "Trials", loaded by the main menu's Trials button: a box for each trial (open or, with its hard
/// star, completed) with its stars, start and continue; start opens the modal with the easy,
/// medium and hard maps. A continue goes straight to the world, as the menu's continues do.
/// </summary>
public static class TrialsScene
{
    public static void Build()
    {
        GameData data = GameData.current;
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        LevelLoader loader = SceneKit.Loader(canvas);
        TrialSceneScript trials = SceneKit.Obj("TrialScene", canvas).AddComponent<TrialSceneScript>();
        Transform t = trials.transform;
        trials.trialDatabase = data.trials;
        trials.scriptObj = trials.gameObject;
        trials.trialContainer = SceneKit.Obj("OpenTrials", t).transform;
        trials.completeTrialContainer = SceneKit.Obj("CompletedTrials", t).transform;
        trials.starImg = SceneKit.Sprites("LockedStar", "BeatenStar");
        trials.trialPrefab = Box(loader);
        SceneKit.Button("Back", t, "Back", () => loader.LoadLevel("DemoStartScene"));

        trials.trialModal = SceneKit.Obj("TrialModal", t, false);
        Transform m = trials.trialModal.transform;
        trials.trialName = SceneKit.Label("TrialName", m, "");
        trials.trialDesc = SceneKit.Label("TrialDescription", m, "");
        trials.modalUnlock = SceneKit.Label("TrialUnlock", m, "");
        trials.easyStar = SceneKit.Obj("EasyStar", m).AddComponent<Image>();
        trials.medStar = SceneKit.Obj("MediumStar", m).AddComponent<Image>();
        trials.hardStar = SceneKit.Obj("HardStar", m).AddComponent<Image>();
        trials.easyBtn = SceneKit.Button("Easy", m, "Easy", trials.SelectedEasy);
        trials.easyDif = SceneKit.Label("Difficulty", trials.easyBtn.transform, "");
        trials.easySize = SceneKit.Label("Size", trials.easyBtn.transform, "");
        trials.medBtn = SceneKit.Button("Medium", m, "Medium", trials.SelectedMed);
        trials.medDif = SceneKit.Label("Difficulty", trials.medBtn.transform, "");
        trials.medSize = SceneKit.Label("Size", trials.medBtn.transform, "");
        trials.hardBtn = SceneKit.Button("Hard", m, "Hard", trials.SelectHard);
        trials.hardDif = SceneKit.Label("Difficulty", trials.hardBtn.transform, "");
        trials.hardSize = SceneKit.Label("Size", trials.hardBtn.transform, "");
        SceneKit.Button("CloseTrial", m, "Close", trials.CloseModal);
        Blanks.Fill(trials);
    }

    /// <summary>
    /// The trial box prefab: texts, three stars with the CanvasGroup their alpha is set on, and the
    /// start and continue buttons; continue also loads the world.
    /// </summary>
    static GameObject Box(LevelLoader loader)
    {
        GameObject prefab = GameObject.CreateAsset("TrialBox");
        Transform t = prefab.transform;
        TrialBox box = prefab.AddComponent<TrialBox>();
        prefab.AddComponent<BoxName>();
        box.trialName = SceneKit.Label("TrialName", t, "");
        box.trialDescription = SceneKit.Label("TrialDescription", t, "");
        box.trialUnlock = SceneKit.Label("TrialUnlock", t, "");
        box.easyStar = Star("EasyStar", t);
        box.medStar = Star("MediumStar", t);
        box.hardStar = Star("HardStar", t);
        box.lockedStar = GameData.Art<Sprite>("LockedStar");
        box.unlockedStar = GameData.Art<Sprite>("BeatenStar");
        box.startBtn = SceneKit.Button("Start", t, "Start", () => { });
        box.continueBtn = SceneKit.Button("Continue", t, "Continue", () => loader.LoadLevel("WorldOverlay"));
        return prefab;
    }

    static Image Star(string name, Transform parent)
    {
        Image star = SceneKit.Obj(name, parent).AddComponent<Image>();
        star.gameObject.AddComponent<CanvasGroup>();
        return star;
    }

    /// <summary>
    /// Names a trial box after its trial's asset (the trial script's name), so that the start
    /// command can click "Outcast/Start". The boxes are otherwise all "TrialBox(Clone)".
    /// </summary>
    public class BoxName : MonoBehaviour
    {
        void Start()
        {
            name = GetComponent<TrialBox>().thisTrial.name;
        }
    }
}
