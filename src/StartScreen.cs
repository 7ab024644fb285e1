/*
 * Runs the title screen. On load it sets up demo mode, loads saved settings and progression, shows
 * a continue button for each mode whose autosave file exists, and locks the mode buttons until the
 * tutorial is finished. Start then clears the run fields on GameManager and PlayerManager so a new
 * run begins from zero, and starts an endless cross-fade between two background images. Menu
 * buttons set mode flags, ask before overwriting an existing autosave, and load the next scene
 * after a short loading animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using GameAnalyticsSDK;

public class StartScreen : MonoBehaviour
{
    public GameObject firstSelected;
    public GameObject continueGame;
    public GameObject continueSurvival;
    public GameObject continueOdyssey;
    public Image bgImage;
    public Image bgImagetwo;
    public BackgroundDatabase backgroundDatabase;
    public AudioClip song;

    public Text versionNum;
    public GameObject patchNotes;

    bool toggleBool;

    public GameObject[] conDemoObj;
    public MapSO demoMap;

    public GameObject hasSavedGameObj;
    public GameObject hasSavedSurvivalObj;
    public GameObject loadingObj;
    Animator animator;
    public GameObject mainMenu;
    public GameObject newMenu;
    public GameObject isDemo;
    public GameObject demoText;
    public Button survivalBtn;
    public Button trialBtn;
    public Button odysseyBtn;
    public Animator startAnimator;

    private bool first = true;
    public ClassScriptableObject farmerClass;

    private void Awake()
    {
        // In demo mode the tutorial counts as done, continue buttons and patch notes are hidden,
        // and objects in conDemoObj are turned off. ResetManager also wipes progression on every
        // title-screen load.
        if (GameManager.instance.isConDemo)
        {
            GameManager.instance.finishedTutorial = true;
            GameManager.instance.hasAutoSave = false;
            continueGame.SetActive(false);
            continueSurvival.SetActive(false);
            patchNotes.SetActive(false);
            foreach(GameObject obj in conDemoObj)
            {
                obj.SetActive(false);
            }
            demoText.SetActive(true);
            ResetManager.instance.ResetEverything();
        }
        else
        {
            patchNotes.SetActive(true);
            demoText.SetActive(false);
        }
        hasSavedGameObj.SetActive(false);
        hasSavedSurvivalObj.SetActive(false);
        mainMenu.SetActive(true);
        
        // The loading coroutines use animator, so they need loadingObj to be assigned.
        if (loadingObj != null)
        {
            animator = loadingObj.GetComponent<Animator>();
        }
        GameAnalytics.Initialize();

        // Settings and progression are loaded before the checks below read finishedTutorial and
        // the class database.
        SaveLoad.instance.LoadGameManager();
        SaveLoad.instance.LoadPlayeProgression();
        SaveLoad.instance.LoadTrialProgression();

        // Autosave paths sit under Application.persistentDataPath in an autoSave folder, one file
        // per mode. StartGameSelected, StartSurvival and the delete methods use the same paths.
        string autoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
        if (File.Exists(autoSavePath))
        {
            GameManager.instance.hasAutoSave = true;
            continueGame.SetActive(true);
        }
        else
        {
            GameManager.instance.hasAutoSave = false;
            continueGame.SetActive(false);
        }

        string surviAutoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/autoSaveSurvival.sav3");
        if (File.Exists(surviAutoSavePath))
        {
            GameManager.instance.hasAutoSave = true;
            continueSurvival.SetActive(true);
        }
        else
        {
            GameManager.instance.hasAutoSave = false;
            continueSurvival.SetActive(false);

        }
        // Each of the three checks overwrites hasAutoSave, so after Awake it reflects only the
        // odyssey file, while each continue button follows its own file.
        string odyAutoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/odyssey.sav3");
        if (File.Exists(odyAutoSavePath))
        {
            GameManager.instance.hasAutoSave = true;
            continueOdyssey.SetActive(true);
        }
        else
        {
            GameManager.instance.hasAutoSave = false;
            continueOdyssey.SetActive(false);

        }

        // Survival, trial and odyssey stay locked until finishedTutorial is set.
        if (GameManager.instance.finishedTutorial)
        {
            survivalBtn.interactable = true;
            trialBtn.interactable = true;
            odysseyBtn.interactable = true;

        }
        else
        {
            survivalBtn.interactable = false;
            trialBtn.interactable = false;
            odysseyBtn.interactable = false;

        }

        // InputManager may be absent; Unity's implicit object check then skips the controller
        // focus setup.
        if (InputManager.instance)
        {
            InputManager.instance.gameaStartScreen = true;
            InputManager.instance.SetFirstSelected(firstSelected);
        }

        // Runs only when farmerClass is not yet unlocked and the champion is unlocked with a
        // nonzero win count. The farmerUnlocked flag is set first. The class is then found by
        // className rather than by the farmerClass reference, with the last match winning. It is
        // moved from LockedClasses to UnlockedClasses, and progression is saved only when such a
        // class was found.
        if (!GameManager.instance.classDatabase.UnlockedClasses.Contains(farmerClass) && PlayerManager.instance.PlayerProgress.championUnlocked && PlayerManager.instance.PlayerProgress.championWins != 0)
        {
            ClassScriptableObject classToTransfer = null;
            PlayerManager.instance.PlayerProgress.farmerUnlocked = true;
            foreach (ClassScriptableObject thisClass in GameManager.instance.classDatabase.LockedClasses)
            {
                if (thisClass.className == "Farmer")
                {
                    classToTransfer = thisClass;
                }
            }
            if (classToTransfer != null)
            {
                GameManager.instance.classDatabase.UnlockedClasses.Add(classToTransfer);
                GameManager.instance.classDatabase.LockedClasses.Remove(classToTransfer);
                SaveLoad.instance.SavePlayerProgression();
            }
        }
    }

    private void Start()
    {
        // Starts true, so the first ShowHidePatch call sets it false and hides patchNotes.
        toggleBool = true;
        // Clears the score that ScoreManager's count methods add into, since they never reset it.
        ScoreManager.instance.score = 0;


        // Returning to the title resets GameManager's run and mode flags, order lists, map and
        // camera references, so no state from an earlier run carries into the next mode chosen.
        GameManager.instance.map = null;
        GameManager.instance.gameInteractable = true;
        GameManager.instance.gameStarted = false;
        GameManager.instance.onMap = false;
        GameManager.instance.inFight = false;
        GameManager.instance.inEvent = false;
        GameManager.instance.inGame = false;
        GameManager.instance.inDungeon = false;
        GameManager.instance.inMenu = false;
        GameManager.instance.characterSelected = false;
        GameManager.instance.timeOfLastRun = 0;
        GameManager.instance.eventOrder.Clear();
        GameManager.instance.bossOrder.Clear();
        GameManager.instance.currentEnemy = null;
        GameManager.instance.backUpEnemy = null;
        GameManager.instance.mainCamera = null;
        GameManager.instance.secondaryCamera = null;
        GameManager.instance.playerMap.Clear();

        GameManager.instance.isNormalGame = false;

        GameManager.instance.survivalGame = false;
        GameManager.instance.loadedAutoSave = false;
        GameManager.instance.trialGame = false;
        GameManager.instance.thisTrial = null;
        GameManager.instance.odysseyGame = false;
        GameManager.instance.thisOdyssey = null;
        GameManager.instance.innsOnetimeUse = false;
        GameManager.instance.useLevelTwo = false;
        GameManager.instance.useLevelTwoBoss = false;
        GameManager.instance.useLevelTwoLost = false;
        GameManager.instance.unknownActive = false;


        // Player run state is zeroed or emptied. Flags that default to allowed, such as canHeal,
        // canAttack and canDefend, are set back to true instead.
        PlayerManager.instance.playerStats.canHeal = true;
        PlayerManager.instance.playerStats.classSelected = null;
        PlayerManager.instance.playerStats.playerDeck.Clear();
        PlayerManager.instance.playerStats.playerDraw.Clear();
        PlayerManager.instance.playerStats.playerDiscard.Clear();
        PlayerManager.instance.playerStats.playerHand.Clear();
        PlayerManager.instance.playerStats.playerImage = null;
        PlayerManager.instance.playerStats.maxHealth = 0;
        PlayerManager.instance.playerStats.currentHealth = 0;
        PlayerManager.instance.playerStats.maxEnergy = 0;
        PlayerManager.instance.playerStats.currentEnergy = 0;
        PlayerManager.instance.playerStats.playerPower = 0;
        PlayerManager.instance.playerStats.playerPowerModifier = 0;
        PlayerManager.instance.playerStats.playerArcana = 0;
        PlayerManager.instance.playerStats.playerArcanaModifier = 0;
        PlayerManager.instance.playerStats.playerExpertise = 0;
        PlayerManager.instance.playerStats.playerExpertiseModifier = 0;
        PlayerManager.instance.playerStats.playerVitality = 0;
        PlayerManager.instance.playerStats.playerDiscount = 0;

        PlayerManager.instance.playerStats.playerGold = 0;
        PlayerManager.instance.playerStats.playerEquipment.Clear();
        PlayerManager.instance.playerStats.playerArmor = 0;
        PlayerManager.instance.playerStats.gameStatHexLost = 0;
        PlayerManager.instance.playerStats.gameStatHexTraveled = 0;
        PlayerManager.instance.playerStats.gameStatCampsDefeated = 0;
        PlayerManager.instance.playerStats.playerLuck = 0;
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.permFortify = false;
        PlayerManager.instance.playerStats.fortifyAmount = 0;
        PlayerManager.instance.playerStats.saveShields = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        PlayerManager.instance.playerStats.strengthenAmount = 0;
        PlayerManager.instance.playerStats.bolsterAmount = 0;
        PlayerManager.instance.playerStats.hasCritical = false;
        PlayerManager.instance.playerStats.criticalChance = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.evasionAmount = 0;
        PlayerManager.instance.playerStats.leechAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        PlayerManager.instance.playerStats.deflectAmount = 0;
        PlayerManager.instance.playerStats.canAttack = true;
        PlayerManager.instance.playerStats.canDefend = true;
        PlayerManager.instance.playerStats.regenAmount = 0;
        PlayerManager.instance.playerStats.damageMitigation = 0;
        PlayerManager.instance.playerStats.healReduction = 0;
        PlayerManager.instance.playerStats.reinforceAmount = 0;
        PlayerManager.instance.playerStats.fights = 0;
        PlayerManager.instance.playerStats.innDiscount = false;
        PlayerManager.instance.playerStats.hasNegativeBoon = false;
        PlayerManager.instance.playerStats.charmedEffect = 0;
        PlayerManager.instance.playerStats.dragonsKilled = 0;
        PlayerManager.instance.playerStats.startingHex = null;
        PlayerManager.instance.playerStats.churchesDestroyed = 0;
        PlayerManager.instance.playerStats.mysteriousEggCount = 0;
        PlayerManager.instance.playerStats.thunderOrbcount = 0;
        PlayerManager.instance.playerStats.oyroborosCount = 0;
        PlayerManager.instance.playerStats.ringOfPunishmentCount = 0;
        PlayerManager.instance.playerStats.hunterOfDarknessCount = 0;
        PlayerManager.instance.playerStats.collectorCount.Clear();
        PlayerManager.instance.playerStats.assassinatesPerform = 0;
        PlayerManager.instance.playerStats.boons.Clear();
        PlayerManager.instance.playerStats.potionDeck.Clear();
        PlayerManager.instance.playerStats.potionsAvailable.Clear();
        // Difficulty stays 0 until StartGameSelected stores the chosen value.
        PlayerManager.instance.playerStats.difficulty = 0;
        PlayerManager.instance.playerStats.runAways = 0;
        PlayerManager.instance.playerStats.playerDiscount = 0;
        PlayerManager.instance.playerStats.equipmentInventory.Clear();
        PlayerManager.instance.playerStats.transfusionGlove = 0;
        PlayerManager.instance.playerStats.shadowSkinTunic = 0;
        PlayerManager.instance.playerStats.extraEnergy = 0;
        PlayerManager.instance.playerStats.canReroll = false;
        PlayerManager.instance.playerStats.powerLevel = 0;
        PlayerManager.instance.playerStats.hasPurchasedPower = false;
        // Both images start with a random sprite so that whichever one is visible shows a
        // background; FadeOutOne then begins the cycle with bgImage.
        bgImage.sprite = ChangeImage();
        bgImagetwo.sprite = ChangeImage();
        StartCoroutine(FadeOutOne(bgImage));
        SoundManager.instance.PlayMainSongs();
        versionNum.text = "Version: " + GameManager.instance.versionNumber;
    }

    /// <summary>
    /// A plain YieldInstruction makes the coroutine resume on the next frame, like yielding null,
    /// so each fade step advances by one frame's deltaTime.
    /// </summary>
    YieldInstruction fadeInstruction = new YieldInstruction();

    /// <summary>
    /// One half of the background cycle: after 7 seconds, bgImagetwo starts fading in while this
    /// image fades out over 3 seconds. Then first becomes false and FadeOutTwo takes over. The two
    /// coroutines start each other, so the cycle runs until this object is destroyed.
    /// </summary>
    IEnumerator FadeOutOne(Image image)
    {
        float elapsedTime = 0.0f;
        Color c = image.color;
        yield return new WaitForSeconds(7);
        StartCoroutine(FadeIn(bgImagetwo));
        while (elapsedTime < 3)
        {
            yield return fadeInstruction;
            elapsedTime += Time.deltaTime;
            // Alpha falls linearly; 1.5 seconds in gives 1 - 0.5 = 0.5. The clamp keeps the last
            // frame, which can overshoot 3 seconds, at exactly 0.
            c.a = 1.0f - Mathf.Clamp01(elapsedTime / 3f);
            image.color = c;
        }

        first = false;

        StartCoroutine(FadeOutTwo(bgImagetwo));
    }

    /// <summary>
    /// Mirror of FadeOutOne with a 10-second hold: bgImage fades back in, first returns to true,
    /// and FadeOutOne starts again.
    /// </summary>
    IEnumerator FadeOutTwo(Image image)
    {
        float elapsedTime = 0.0f;
        Color c = image.color;
        yield return new WaitForSeconds(10);
        StartCoroutine(FadeIn(bgImage));
        while (elapsedTime < 3)
        {
            yield return fadeInstruction;
            elapsedTime += Time.deltaTime;
            c.a = 1.0f - Mathf.Clamp01(elapsedTime / 3f);
            image.color = c;
        }
        first = true;

        StartCoroutine(FadeOutOne(bgImage));
    }


    /// <summary>
    /// first is true during FadeOutOne and false during FadeOutTwo, so the image being faded in is
    /// the one given a fresh sprite (bgImagetwo in the first half). The visible image keeps its
    /// sprite while the incoming one changes.
    /// </summary>
    IEnumerator FadeIn(Image image)
    {
        if (first)
        {
            bgImagetwo.sprite = ChangeImage();
        }
        else
        {
            bgImage.sprite = ChangeImage();
        }
        float elapsedTime = 0.0f;
        Color c = image.color;
        while (elapsedTime < 3)
        {
            yield return fadeInstruction;
            elapsedTime += Time.deltaTime;
            // Alpha rises from 0 to 1 over 3 seconds, the inverse of the fade-out curve.
            c.a = Mathf.Clamp01(elapsedTime / 3f);
            image.color = c;
        }
    }
    /// <summary>
    /// A two-step random pick: integer Random.Range excludes the upper bound, so 0 to 6 chooses one
    /// of seven categories evenly, then a sprite within that category. Each category list needs at
    /// least one entry, or the index is out of range.
    /// </summary>
    Sprite ChangeImage()
    {
        int ranbgnum = Random.Range(0, 7);
        if (ranbgnum == 0)
        {
            int bambooPic = Random.Range(0, backgroundDatabase.bambooBg.Count);
            return backgroundDatabase.bambooBg[bambooPic];
        }                       
        else if(ranbgnum == 1)  
        {                       
            int fieldPic = Random.Range(0, backgroundDatabase.fieldBg.Count);
            return backgroundDatabase.fieldBg[fieldPic];
        }                       
        else if(ranbgnum  == 2) 
        {
            int forestPic = Random.Range(0, backgroundDatabase.forestBg.Count);
            return backgroundDatabase.forestBg[forestPic];
        }                       
        else if(ranbgnum  ==3)  
        {
            int junglePic = Random.Range(0, backgroundDatabase.jungleBg.Count);
            return backgroundDatabase.jungleBg[junglePic];

        }                       
        else if(ranbgnum ==4)   
        {
            int mountainPic = Random.Range(0, backgroundDatabase.mountainBg.Count);
            return backgroundDatabase.mountainBg[mountainPic];
        }                       
        else if(ranbgnum == 5)  
        {
            int oceanPic = Random.Range(0, backgroundDatabase.oceanBg.Count);
            return backgroundDatabase.oceanBg[oceanPic];
        }                       
        else if(ranbgnum == 6)  
        {                       
            int snowPic = Random.Range(0, backgroundDatabase.snowBg.Count);
            return backgroundDatabase.snowBg[snowPic];
        }                       
        else                    
        {
            return backgroundDatabase.desertBg[0];
        }
    }


    public void ShowHidePatch()
    {
        toggleBool = !toggleBool;
        patchNotes.SetActive(toggleBool);
    }
    /// <summary>
    /// These methods only set flags marking a resumed run of the chosen mode; no file is read and
    /// no scene is loaded here. Resources.UnloadUnusedAssets first frees assets that are no longer
    /// referenced.
    /// </summary>
    public void LoadAuto()
    {
        Resources.UnloadUnusedAssets();
        GameManager.instance.loadedAutoSave = true;
        GameManager.instance.gameStarted = true;
        GameManager.instance.isNormalGame = true;
    }
    public void LoadAutoSurvival()
    {
        Resources.UnloadUnusedAssets();
        GameManager.instance.gameStarted = true;
        GameManager.instance.survivalGame = true;
        GameManager.instance.loadedAutoSave = true;

    }
    public void LoadAutoOdyssey()
    {
        Resources.UnloadUnusedAssets();
        GameManager.instance.gameStarted = true;
        GameManager.instance.odysseyGame = true;
        GameManager.instance.loadedAutoSave = true;

    }
    /// <summary>
    /// The demo skips mode selection: it fixes demoMap and starts at difficulty 1, which lands in
    /// FinalCount's middle difficulty band.
    /// </summary>
    public void StartGame()
    {
        if (GameManager.instance.isConDemo)
        {
            SetMap(demoMap);
            StartGameSelected(1);
        }
        else
        {
            SelectMode();
        }
        
    }
    /// <summary>
    /// The "StartNew" animator bool switches the start screen to the new-game menu; BackToMain
    /// clears the same bool.
    /// </summary>
    public void SelectMode()
    {
        hasSavedGameObj.SetActive(false);
        startAnimator.SetBool("StartNew", true);
    }
    public void BackToMain()
    {
        startAnimator.SetBool("StartNew", false);
    }
    /// <summary>
    /// Stores the difficulty and marks a fresh, non-resumed run. If a normal autosave exists, a
    /// confirmation object is shown instead of loading, and StartAndDelete continues by deleting
    /// that save.
    /// </summary>
    public void StartGameSelected(float difficulty)
    {
        PlayerManager.instance.playerStats.difficulty = difficulty;
        GameManager.instance.gameStarted = true;
        GameManager.instance.loadedAutoSave = false;
        string autoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
        if (File.Exists(autoSavePath))
        {
            hasSavedGameObj.SetActive(true);
        }
        else
        {
            StartCoroutine(StartScreenStart());

        }
    }

    /// <summary>
    /// Removes the normal autosave before starting, so it cannot be resumed afterwards.
    /// </summary>
    public void StartAndDelete()
    {

        string autoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
        if (File.Exists(autoSavePath))
        {
            File.Delete(autoSavePath);
        }
        StartCoroutine(StartScreenStart());
    }
    /// <summary>
    /// Survival counterpart of StartGameSelected, without a difficulty value;
    /// StartAndDeleteSurvival deletes the survival save and continues.
    /// </summary>
    public void StartSurvival()
    {
        string autoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/autoSaveSurvival.sav3");
        if (File.Exists(autoSavePath))
        {
            hasSavedSurvivalObj.SetActive(true);
        }
        else
        {
            StartCoroutine(StartSurvivalStart());

        }
    }
    public void StartAndDeleteSurvival()
    {

        string autoSavePath = Path.Combine(Application.persistentDataPath, "autoSave/autoSaveSurvival.sav3");
        if (File.Exists(autoSavePath))
        {
            File.Delete(autoSavePath);
        }
        StartCoroutine(StartSurvivalStart());
    }

    /// <summary>
    /// Sets the loader's "Loading" bool and waits 0.3 seconds so the animation can begin before
    /// LoadScene replaces this scene. Players who have not finished the tutorial go to Tutorial
    /// instead of CharacterSelect.
    /// </summary>
    IEnumerator StartScreenStart()
    {
        animator.SetBool("Loading", true);
        yield return new WaitForSeconds(0.3f);
        if (GameManager.instance.finishedTutorial)
        {
            SceneManager.LoadScene("CharacterSelect", LoadSceneMode.Single);
        }
        else
        {
            SceneManager.LoadScene("Tutorial", LoadSceneMode.Single);
        }
        yield return null;
    }

    /// <summary>
    /// Loads Tutorial straight away, without the loading animation or the autosave check.
    /// </summary>
    public void StartTutorial()
    {
        GameManager.instance.gameStarted = true;
        SceneManager.LoadScene("Tutorial", LoadSceneMode.Single);
    }
    

    IEnumerator StartSurvivalStart()
    {
        animator.SetBool("Loading", true);
        yield return new WaitForSeconds(0.3f);
        SceneManager.LoadScene("SurvivalBuild", LoadSceneMode.Single);
    }
    /// <summary>
    /// Map chosen for the next run; StartGame passes demoMap in demo mode.
    /// </summary>
    public void SetMap(MapSO map)
    {
        GameManager.instance.map = map;
    }
}
