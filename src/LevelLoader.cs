/*
 * Handles scene changes: it shows an optional loading overlay, waits 0.3 seconds for its
 * animation, then loads the requested scene either asynchronously or directly. The overlay's
 * Animator is read in Start, so the loading methods rely on Start having run whenever loadingObj
 * is assigned. StartScreenLoad begins a fresh run by deleting the auto-save file and choosing
 * between the character select and tutorial scenes. Restart sets the shared GameManager,
 * PlayerManager and ScoreManager state back to starting values, then loads the scene that fits the
 * current game mode. The other methods wrap additive loading, unloading and quitting.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelLoader : MonoBehaviour
{
    /// <summary>
    /// Optional overlay; every method checks it for null, so the loader still works without one,
    /// just with no animation.
    /// </summary>
    public GameObject loadingObj;
    public Sprite imageToUse;
    /// <summary>
    /// Taken from loadingObj in Start; it stays null when no overlay is assigned.
    /// </summary>
    private Animator animator;

    /// <summary>
    /// Runs before Start, so the overlay object is already active when Start reads its Animator.
    /// </summary>
    private void OnEnable() {
        if(loadingObj != null) {
            loadingObj.SetActive(true);
        }
    }
    private void Start() {
        if(loadingObj != null) {
            animator = loadingObj.GetComponent<Animator>();
        }
    }

    /// <summary>
    /// Wraps the coroutine in a plain void method, e.g. so a UI button can call it.
    /// </summary>
    public void LoadLevel(string name) {
        StartCoroutine(LoadAsynchronously(name));
    }

    IEnumerator LoadAsynchronously(string name) {
        if(loadingObj != null) {
            // Setting the Loading flag starts the overlay's transition; the 0.3 second wait below
            // gives it time to play before loading begins.
            animator.SetBool("Loading", true);
        }
        yield return new WaitForSeconds(.3f);
        
        // Single mode by default, so the new scene replaces the open ones; the loop only yields
        // once per frame until isDone is true and does nothing afterward.
        AsyncOperation operation = SceneManager.LoadSceneAsync(name);
        while(!operation.isDone) {
            yield return null;
        }
    }
    public void StartScreenLoad() {
        // Marks this as a new run that did not come from an auto-save.
        GameManager.instance.gameStarted = true;
        GameManager.instance.loadedAutoSave = false;
        // Resolves under the per-user data folder, e.g.
        // <persistentDataPath>/autoSave/autoSave.sav3; deleting it removes the earlier run's
        // auto-save before the new run starts.
        string path = System.IO.Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
        if(System.IO.File.Exists(path))
        {
            System.IO.File.Delete(path);
        }
        StartCoroutine(StartScreen());
    }
    IEnumerator StartScreen() {
        // In a demo finishedTutorial is always reset here, so the check below sends demo players
        // to the tutorial scene every time.
        if(GameManager.instance.isDemo)
        {
            GameManager.instance.finishedTutorial = false;
        }
        // Like LoadAsynchronously, the animation only plays when a loadingObj is assigned.
        if(loadingObj != null) {
            animator.SetBool("Loading", true);
        }
        yield return new WaitForSeconds(.3f);
        // Synchronous load, covered by the overlay shown above: true goes to CharacterSelect,
        // false to Tutorial.
        if(GameManager.instance.finishedTutorial)
        SceneManager.LoadScene("CharacterSelect", LoadSceneMode.Single);
        else
        SceneManager.LoadScene("Tutorial", LoadSceneMode.Single);
        yield return null;
    }
    public void LoadLevelWithImage(string name) {
        StartCoroutine(LoadAsynchronouslyImage(name));
    }
    IEnumerator LoadAsynchronouslyImage(string name) {
        if(loadingObj != null) {
            // White tint shows imageToUse in its own colours, because an Image multiplies its
            // sprite by its color.
            loadingObj.GetComponent<Image>().color = Color.white;
            loadingObj.GetComponent<Image>().sprite = imageToUse;
            animator.SetBool("Loading", true);
        }
        yield return new WaitForSeconds(.3f);
        
        AsyncOperation operation = SceneManager.LoadSceneAsync(name);
        while(!operation.isDone) {
            yield return null;
        }
    }
    public void UnloadScene(string name)
    {
        // Returns at once; the unload finishes over later frames and its operation is not tracked.
        SceneManager.UnloadSceneAsync(name);
    }
    public void LoadAdditive(string name)
    {
        // Adds the scene on top of the open ones instead of replacing them.
        SceneManager.LoadScene(name, LoadSceneMode.Additive);
    }
    public void Quit() {
        // Has no effect in the editor; it only closes a built player.
        Application.Quit();
    }
    /// <summary>
    /// Resets the shared run state, then restarts by mode. The mode flags are not part of the
    /// reset, so they decide which mode restarts.
    /// </summary>
    public void Restart()
    {
        ScoreManager.instance.score = 0;
        GameManager.instance.gameInteractable = true;
        GameManager.instance.gameStarted = true;
        GameManager.instance.loadedAutoSave = false;
        GameManager.instance.onMap = false;
        GameManager.instance.inFight = false;
        GameManager.instance.inEvent = false;
        GameManager.instance.inGame = false;
        GameManager.instance.inDungeon = false;
        GameManager.instance.inMenu = false;
        GameManager.instance.characterSelected = true;
        GameManager.instance.timeOfLastRun = 0;
        GameManager.instance.eventOrder.Clear();
        GameManager.instance.bossOrder.Clear();
        GameManager.instance.currentEnemy = null;
        GameManager.instance.backUpEnemy = null;
        GameManager.instance.mainCamera = null;
        GameManager.instance.secondaryCamera = null;
        GameManager.instance.playerMap.Clear();
        GameManager.instance.innsOnetimeUse = false;
        GameManager.instance.useLevelTwo = false;
        GameManager.instance.useLevelTwoBoss = false;
        GameManager.instance.useLevelTwoLost = false;
        // These permission flags go back to true, while the other stats go back to zero, false,
        // null or empty.
        PlayerManager.instance.playerStats.canHeal = true;
        PlayerManager.instance.playerStats.playerDeck.Clear();
        PlayerManager.instance.playerStats.playerDraw.Clear();
        PlayerManager.instance.playerStats.playerDiscard.Clear();
        PlayerManager.instance.playerStats.playerHand.Clear();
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
        PlayerManager.instance.playerStats.damageMitigation = 0f;
        PlayerManager.instance.playerStats.healReduction = 0f;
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
        PlayerManager.instance.playerStats.runAways = 0;
        PlayerManager.instance.playerStats.playerDiscount = 0;
        PlayerManager.instance.playerStats.equipmentInventory.Clear();
        PlayerManager.instance.playerStats.transfusionGlove = 0;
        PlayerManager.instance.playerStats.shadowSkinTunic = 0;
        PlayerManager.instance.playerStats.extraEnergy = 0;
        PlayerManager.instance.playerStats.canReroll = false;
        PlayerManager.instance.playerStats.powerLevel = 0;
        PlayerManager.instance.playerStats.hasPurchasedPower = false;
        // Each mode block sets its own flag again and clears the others, so later checks fail and
        // at most one block loads a scene. E.g. with isNormalGame and survivalGame both true, the
        // first block clears survivalGame and only InfoScreen loads. If no flag is set, no scene
        // loads.
        if(GameManager.instance.isNormalGame)
        {
            GameManager.instance.isNormalGame = true;
            GameManager.instance.survivalGame = false;
            GameManager.instance.trialGame = false;
            GameManager.instance.thisTrial = null;
            GameManager.instance.odysseyGame = false;
            GameManager.instance.thisOdyssey = null;
            // Called after the reset above, so the character is set up from cleared stats;
            // survival skips this and loads SurvivalBuild instead.
            PlayerManager.instance.SetUpCharacter();
            SceneManager.LoadScene("InfoScreen");
        }
        if(GameManager.instance.survivalGame)
        {
            GameManager.instance.isNormalGame = false;
            GameManager.instance.survivalGame = true;
            GameManager.instance.trialGame = false;
            GameManager.instance.thisTrial = null;
            GameManager.instance.odysseyGame = false;
            GameManager.instance.thisOdyssey = null;
            SceneManager.LoadScene("SurvivalBuild");
        }
        // Unlike the normal and survival blocks, trial keeps thisTrial and odyssey keeps
        // thisOdyssey.
        if(GameManager.instance.trialGame)
        {
            GameManager.instance.isNormalGame = false;
            GameManager.instance.survivalGame = false;
            GameManager.instance.trialGame = true;
            GameManager.instance.odysseyGame = false;
            GameManager.instance.thisOdyssey = null;
            PlayerManager.instance.SetUpCharacter();
            SceneManager.LoadScene("InfoScreen");
        }
        if(GameManager.instance.odysseyGame)
        {
            GameManager.instance.isNormalGame = false;
            GameManager.instance.survivalGame = false;
            GameManager.instance.trialGame = false;
            GameManager.instance.odysseyGame = true;
            PlayerManager.instance.SetUpCharacter();
            SceneManager.LoadScene("InfoScreen");

        }
    }
}
