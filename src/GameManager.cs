/*
 * Keeps one shared instance that holds game-wide flags, database references and scene objects,
 * switches between the map camera and a secondary camera, and rebuilds a run from an autosave.
 * Each frame, Update turns the map camera back on when both cameras are off, or when the map
 * holder is hidden and either the player is on the map or no reward, camp reward, event, fight or
 * city panel is showing. AutoLoadIt copies saved values into PlayerStats, resolves saved names
 * against databases, spawns one hex per saved record and relinks MapData by object name. It then
 * restarts equipment, boons, camera, music and timer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;
using GameAnalyticsSDK;

#pragma warning disable 649

public class GameManager : MonoBehaviour
{
    /// <summary>
    /// Set by the first GameManager to wake; later copies destroy their own game object, so other
    /// scripts reach the survivor through this field.
    /// </summary>
    public static GameManager instance;

    public EventDatabase eventDatabase;
    public EnemeyDatabase EnemeyDatabase;
    public ClassDatabase classDatabase;
    public MapDatabase mapDatabase;
    public TrialDatabase trialDatabase;
    public OdysseyDB odysseyDatabase;

    [Header("game type")]
    public bool isDemo = false;
    public bool isConDemo = false;
    public bool isForDev = false;
    public bool isSteamVersion = false;
    public bool quickPlay = true;
    public string versionNumber;

    [Header("game bool")]
    public bool showMath;
    public bool showIntent;
    public bool skipScrolling;
    public bool musicMute;
    public bool sfxMute;

    [Header("Save states")]
    public bool hasAutoSave;
    public bool loadedAutoSave;

    [Header("game states")]
    public bool finishedTutorial;
    public bool gameStarted;
    public bool isNormalGame;
    public bool survivalGame;
    public bool trialGame;
    public bool odysseyGame;

    [Header("Pre game")]
    public bool characterSelected;
    /// <summary>
    /// CameraDrag reads this every frame for its upper X bound, so it must be set before the map
    /// camera scrolls; AutoLoadIt replaces it when the save names a map.
    /// </summary>
    public MapSO map;
    public TrialSo thisTrial;
    public OdysseySO thisOdyssey;

    [Header("In game")]
    public bool onMap;
    public bool inGame;
    public bool inDungeon;
    public bool inMenu;
    public bool inEvent;
    public bool inFight;
    public bool useLevelTwo;
    public bool useLevelTwoBoss;
    public bool useLevelTwoLost;
    /// <summary>
    /// CameraDrag applies edge scrolling only while this is true; Awake and the end of AutoLoadIt
    /// both set it.
    /// </summary>
    public bool gameInteractable;
    public float timeOfLastRun;
    public bool unknownActive;

    [Header("Game objects")]
    public Transform mapholder;
    public GameObject rewardObj;
    public GameObject campRewardObj;
    public GameObject fightObj;
    public GameObject eventObj;
    public GameObject cityObj;

    [Header("lists")]
    public List<EventScriptableObject> eventOrder;
    public List<EnemyScriptableObject> bossOrder;

    /// <summary>
    /// AutoLoadIt appends one HexInfo per spawned hex and never clears this list first.
    /// </summary>
    public List<HexInfo> playerMap;

    [Header("current enemy")]
    public EnemyScriptableObject currentEnemy;
    public EnemyScriptableObject backUpEnemy;

    [Header("cameraUsage")]
    public GameObject mainCamera;
    public GameObject secondaryCamera;

    [Header("cursor")]
    public Texture2D cursourUp;
    public Texture2D cursourDown;
    /// <summary>
    /// Offset from the cursor texture's top-left corner to the click point; zero makes the top-left
    /// pixel the click point.
    /// </summary>
    public Vector2 hotSpot = Vector2.zero;
    public CursorMode cursorMode = CursorMode.Auto;

    [Header("Rules")]
    public bool innsOnetimeUse = false;
    public GameEvent loadedMap;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            // Destroy takes effect at the end of the frame, so the field resets below still run on
            // the duplicate; they do not touch the surviving instance.
            Destroy(gameObject);
        }
        // Every new instance starts off the map with no enemy and input enabled, so its first
        // TurnOnMainCamera call takes the full start-up branch.
        inDungeon = false;
        onMap = false;
        currentEnemy = null;
        gameInteractable = true;
    }
    
    public void TurnOnMainCamera()
    {
        // Falls back to a scene search for the name MapHolder; GameObject.Find returns null when
        // nothing matches, and reading transform then throws.
        if(!mapholder)
        {
            mapholder = GameObject.Find("MapHolder").transform;
        }
        // Only the change from off-map sets onMap and calls MapUsageStart; repeat calls while
        // already on the map just re-show the camera and holder.
        if(onMap == true)
        {
            mainCamera.SetActive(true);
            secondaryCamera.SetActive(false);
            mapholder.gameObject.SetActive(true);
        }
        else
        {
            onMap = true;
            mainCamera.SetActive(true);
            secondaryCamera.SetActive(false);
            mapholder.gameObject.SetActive(true);
            mapholder.gameObject.GetComponent<MapUsage>().MapUsageStart();
        }
    }
    /// <summary>
    /// Leaves the map holder's active state alone; Update restores the map camera only once the
    /// holder is hidden and no panel is open.
    /// </summary>
    public void TurnOffMainCamera()
    {
        onMap = false;
        secondaryCamera.SetActive(true);
        mainCamera.SetActive(false);
    }

    void Update()
    {
        // Swaps between the pressed and released cursor textures on the left mouse button, using
        // the same hotspot for both.
        if(Input.GetMouseButtonDown(0))
        {
            Cursor.SetCursor(cursourDown, hotSpot, cursorMode);
        }
        if (Input.GetMouseButtonUp(0))
        {
            Cursor.SetCursor(cursourUp, hotSpot, cursorMode);
        }
        if (mainCamera != null)
        {
            // Covers the case where no camera renders: if both are off, the map view is brought
            // back.
            if (mainCamera.activeSelf == false)
            {
                if (secondaryCamera.activeSelf == false)
                {
                    TurnOnMainCamera();
                }
            }
        }
        if(mapholder)
        {
            // Off the map, the map view returns only when all five panels and the holder itself
            // are inactive; any open panel keeps it away.
            if(onMap == false)
            {
                if(rewardObj.activeSelf == false)
                {
                    if (campRewardObj.activeSelf == false)
                    {
                        if (eventObj.activeSelf == false)
                        {
                            if (fightObj.activeSelf == false)
                            {
                                if (cityObj.activeSelf == false)
                                {
                                    if (mapholder.gameObject.activeSelf == false)
                                    {
                                        TurnOnMainCamera();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // On the map the holder should be visible, so a hidden holder is re-shown at once.
                if (mapholder.gameObject.activeSelf == false)
                {
                    TurnOnMainCamera();
                }
            }
        }   
    }

    /// <summary>
    /// Expects hexPrefab to carry HexInfo and SpriteRenderer, parents each spawned hex under
    /// mapholders and places a copy of banner on each camp hex. Lists on PlayerStats and on this
    /// manager are appended to, so they need to be empty beforehand or entries will be duplicated.
    /// </summary>
    public void AutoLoadIt(GameObject hexPrefab, Transform mapholders, GameObject banner)
    {
        mapholder = mapholders;
        AutoSaveWrapper toLoad;
        // Trial runs load through the trial-specific call using thisTrial; every other mode uses
        // the general autosave.
        if(instance.trialGame)
        {
            toLoad = SaveLoad.instance.LoadTrialAutoSave(instance.thisTrial);
        }
        else
        {
            toLoad = SaveLoad.instance.LoadAutoSaveGame();
        }   
        //Here we assign all the things that we need from the save
        ScoreManager.instance.score = toLoad.score;
        PlayerStats playerStats = PlayerManager.instance.playerStats;

        // The sprite is loaded from Resources by its saved name; a name that matches nothing gives
        // a null image.
        playerStats.playerImage = Resources.Load<Sprite>("PlayerImages/" + toLoad.playerImage) as Sprite;
       

        // Maximum health is derived from vitality rather than saved, so vitality 6 gives 30.
        // Current health is copied as saved and is not clamped here.
        playerStats.maxHealth = toLoad.playerVitality * 5;

        playerStats.currentHealth = toLoad.currentHealth;
        playerStats.maxEnergy = toLoad.maxEnergy;

        playerStats.playerPower = toLoad.playerPower;
        playerStats.playerArcana = toLoad.playerArcana;
        playerStats.playerExpertise = toLoad.playerExpertise;
        playerStats.playerVitality = toLoad.playerVitality;
        playerStats.playerLuck = toLoad.playerLuck;
        playerStats.playerDiscount = toLoad.playerDiscount;
        playerStats.playerGold = toLoad.playerGold;
        playerStats.handSize = toLoad.handSize;
        playerStats.trainingManual = toLoad.trainingManual;
        // Class, cards and potions are matched by name; List.Find returns null on no match, so an
        // unknown name yields a null class or a null deck entry.
        ClassScriptableObject trueClass = ResetManager.instance.classDatabase.allClasses.Find(x => x.name == toLoad.classSelected);
        playerStats.classSelected = trueClass;
        foreach(string card in toLoad.playerDeck)
        {
            CardScriptableObject myCard = ResetManager.instance.cardDatabase.allCards.Find(x => x.cardName == card);
            playerStats.playerDeck.Add(myCard);
        }
        foreach (string card in toLoad.potionDeck)
        {
            CardScriptableObject myCard = ResetManager.instance.potionDatabase.allCards.Find(x => x.cardName == card);
            playerStats.potionDeck.Add(myCard);
        }

        // The literal empty marks a vacant slot and is kept as a null, so later slots keep their
        // positions.
        foreach (String item in toLoad.playerEquipment)
        {
            if(item != "empty")
            {
                EquipmentScriptableObject myItem = ResetManager.instance.itemDatabase.allItems.Find(x => x.equipmentName == item);
                playerStats.playerEquipment.Add(myItem);
            }
            else
            {
                EquipmentScriptableObject myItem = null;
                playerStats.playerEquipment.Add(myItem);
            }
        }
        // Pads equipment to seven slots once the saved slots are in, so five saved slots give two
        // nulls. A count above seven makes this negative, and the padding loop then adds none.
        int equipmentAmount = 7 - playerStats.playerEquipment.Count;
        foreach (String item in toLoad.playerInventory)
        {
            EquipmentScriptableObject myItem = ResetManager.instance.itemDatabase.allItems.Find(x => x.equipmentName == item);
            playerStats.equipmentInventory.Add(myItem);
        }

        for (int i = 0; i < equipmentAmount; i++)
        {
            PlayerManager.instance.playerStats.playerEquipment.Add(null);
        }

        playerStats.poisonAmount = toLoad.poisonAmount;
        playerStats.exposeAmount = toLoad.exposeAmount;
        playerStats.burnAmount = toLoad.burnAmount;
        playerStats.frostAmount = toLoad.frostAmount;
        playerStats.isStunned = toLoad.isStunned;
        playerStats.permFortify = toLoad.permFortify;
        playerStats.fortifyAmount = toLoad.fortifyAmount;
        playerStats.saveShields = toLoad.saveShields;
        playerStats.weakenedAmount = toLoad.weakenedAmount;
        playerStats.strengthenAmount = toLoad.strengthenAmount;
        playerStats.bolsterAmount = toLoad.bolsterAmount;
        playerStats.hasCritical = toLoad.hasCritical;
        playerStats.criticalChance = toLoad.criticalChance;
        playerStats.bleedAmount = toLoad.bleedAmount;
        playerStats.evasionAmount = toLoad.evasionAmount;
        playerStats.leechAmount = toLoad.leechAmount;
        playerStats.shockAmount = toLoad.shockAmount;
        playerStats.deflectAmount = toLoad.deflectAmount;
        playerStats.canAttack = toLoad.canAttack;
        playerStats.canDefend = toLoad.canDefend; 
        playerStats.regenAmount = toLoad.regenAmount;
        playerStats.damageMitigation = toLoad.damageMitigation;

        playerStats.healReduction = toLoad.healReduction;
        playerStats.reinforceAmount = toLoad.reinforceAmount;

        foreach (String boon in toLoad.boons)
        {
            BoonScriptableObject myBoon = BoonManager.instance.boonDatabase.allBoons.Find(x => x.boonName == boon);
            playerStats.boons.Add(myBoon);
        }

        playerStats.gameStatHexTraveled = toLoad.gameStatHexTraveled;
        playerStats.gameStatHexLost = toLoad.gameStatHexLost;
        playerStats.gameStatCampsDefeated = toLoad.gameStatCampsDefeated;
        playerStats.charmedEffect = toLoad.charmedEffect;
        playerStats.dragonsKilled = toLoad.dragonsKilled;
        playerStats.churchesDestroyed = toLoad.churchesDestroyed;


        playerStats.innDiscount = toLoad.innDiscount;
        playerStats.mysteriousEggCount = toLoad.mysteriousEggCount;
        playerStats.thunderOrbcount = toLoad.thunderOrbcount;
        playerStats.oyroborosCount = toLoad.oyroborosCount;
        playerStats.ringOfPunishmentCount = toLoad.ringOfPunishmentCount;
        playerStats.hunterOfDarknessCount = toLoad.hunterOfDarknessCount;

        playerStats.assassinatesPerform = 0;
        playerStats.assassinatesPerform = toLoad.assassinatesPerform;

        // These four fields are copied only when the save holds a nonzero value; a zero leaves
        // whatever PlayerStats already has.
        if(toLoad.runAways != 0)
        {
            playerStats.runAways = toLoad.runAways;
        }
        if (toLoad.victoryRing != 0)
        {
            playerStats.victoryRing = toLoad.victoryRing;
        }
        if (toLoad.shadowSkinTunic != 0)
        {
            playerStats.shadowSkinTunic = toLoad.shadowSkinTunic;
        }
        if(toLoad.fightsStarted != 0)
        {
            playerStats.fights = toLoad.fightsStarted;
        }

        // Copied into a fresh list so PlayerStats does not share the save object's list.
        List<string> collectors = new List<string>();
        foreach (string collector in toLoad.collectorCount)
        {
            collectors.Add(collector);
        }
        playerStats.collectorCount = collectors;
        playerStats.difficulty = toLoad.difficulty;
        // Difficulty under 0.75 is replaced by 1, so a saved 0 or 0.5 becomes 1, while 0.75 or 1.5
        // is kept.
        if (playerStats.difficulty < .75f)
        {
            playerStats.difficulty = 1;
        }

        playerStats.level1PowBought = toLoad.level1PowBought;
        playerStats.level1ArcBought = toLoad.level1ArcBought;
        playerStats.level1ExpBought = toLoad.level1ExpBought;

        playerStats.level2PowBought = toLoad.level2PowBought;
        playerStats.level2ArcBought = toLoad.level2ArcBought;
        playerStats.level2ExpBought = toLoad.level2ExpBought;

        playerStats.level3PowBought = toLoad.level3PowBought;
        playerStats.level3ArcBought = toLoad.level3ArcBought;
        playerStats.level3ExpBought = toLoad.level3ExpBought;

        playerStats.level4PowBought = toLoad.level4PowBought;
        playerStats.level4ArcBought = toLoad.level4ArcBought;
        playerStats.level4ExpBought = toLoad.level4ExpBought;

        playerStats.level5PowBought = toLoad.level5PowBought;
        playerStats.level5ArcBought = toLoad.level5ArcBought;
        playerStats.level5ExpBought = toLoad.level5ExpBought;

        playerStats.powerLevel = toLoad.playerPowerLevel;
        playerStats.hasPurchasedPower = toLoad.hasBoughtPower;

        // Map, trial and odyssey are looked up only when the save names them; a blank name leaves
        // the current selection in place.
        if (!string.IsNullOrWhiteSpace(toLoad.mapName))
        {
            MapSO currentMap = instance.mapDatabase.map.Find(x => x.mapName == toLoad.mapName);
            instance.map = currentMap;
        }
        
        if (!string.IsNullOrWhiteSpace(toLoad.trialName))
        {
            TrialSo currentTrial = instance.trialDatabase.trials.Find(x => x.trialName == toLoad.trialName);
            instance.thisTrial = currentTrial;
        }
        if (!string.IsNullOrWhiteSpace(toLoad.odysseyName))
        {
            OdysseySO currentTrial = instance.odysseyDatabase.odysseDB.Find(x => x.odysseyName == toLoad.odysseyName);
            instance.thisOdyssey = currentTrial;
        }

        //Spawn up the map
        using (List<MapInfo>.Enumerator mapEnumerator = toLoad.MapInfo.GetEnumerator())
        {
            while (mapEnumerator.MoveNext())
            {
                // Each record becomes a hex named from its xInt and yInt, such as 3,7. The later
                // GameObject.Find calls resolve saved hex references by object name, so they rely
                // on the saved names matching these.
                MapInfo x = mapEnumerator.Current;

                GameObject hex = Instantiate(hexPrefab) as GameObject;
                hex.name = x.xInt + "," + x.yInt;
                HexInfo selectHex = hex.GetComponent<HexInfo>();
                selectHex.hexSprite = Resources.Load<Sprite>("Terrain/" + x.hexSprite) as Sprite;
                // When the saved event sprite name is empty, no event sprite is loaded from
                // Resources.
                if (x.eventSprite != string.Empty)
                {
                    selectHex.eventSprite = Resources.Load<Sprite>("Terrain/" + x.eventSprite) as Sprite;
                }

                selectHex.hexType = x.hexType;
                selectHex.specificType = x.specificType;
                selectHex.hexBg = x.hexBg;
                selectHex.hexLocationType = x.hexLocationType;
                selectHex.hasVisited = x.hasVisited;
                selectHex.visitedAmount = x.visitedAmount;
                selectHex.hexLevel = x.hexLevel;
                selectHex.hexLost = x.hexLost;


                selectHex.hasEvent = x.hasEvent;
                selectHex.hasCity = x.hasCity;
                selectHex.isBoss = x.isBoss;
                selectHex.isDungeonBoss = x.isDungeonBoss;

                selectHex.isCamp = x.isCamp;
                selectHex.xInt = x.xInt;
                selectHex.yInt = x.yInt;

                // The counter pairs each shop name with the price at the same index, so the second
                // card takes cardShopPrice[1]; the price list must be at least as long as the name
                // list.
                int CardShopListhelpps = 0;
                if (x.cardShopCard.Count != 0)
                {
                    foreach (string card in x.cardShopCard)
                    {
                        CardShopList CardShopListFromArray = new CardShopList();
                        CardShopListFromArray.cardForSale = ResetManager.instance.cardDatabase.allCards.Find(xx => xx.cardName == card);
                        CardShopListFromArray.cardCost = x.cardShopPrice[CardShopListhelpps];
                        selectHex.cardShop.Add(CardShopListFromArray);
                        CardShopListhelpps++;
                    }
                }

                // Potion and equipment shops use the same index pairing against their own price
                // lists and databases.
                int PotionShopListhelpps = 0;
                if (x.potionShopCard.Count != 0)
                {
                    foreach (string card in x.potionShopCard)
                    {
                        PotionShopList CardShopListFromArray = new PotionShopList();
                        CardScriptableObject cardForSALEEEEEE = ResetManager.instance.potionDatabase.allCards.Find(xx => xx.cardName == card);
                        CardShopListFromArray.cardForSale = cardForSALEEEEEE;
                        CardShopListFromArray.cardCost = x.potionShopPrice[PotionShopListhelpps];
                        selectHex.potionShop.Add(CardShopListFromArray);
                        PotionShopListhelpps++;
                    }
                }

                int EquipmentShopListhelpps = 0;
                if (x.itemShopCard.Count != 0)
                {
                    foreach (string card in x.itemShopCard)
                    {

                        EquipmentShopList CardShopListFromArray = new EquipmentShopList();
                        EquipmentScriptableObject cardForSALEEEEEE = ResetManager.instance.itemDatabase.allItems.Find(xx => xx.equipmentName == card);

                        CardShopListFromArray.cardForSale = cardForSALEEEEEE;
                        CardShopListFromArray.cardCost = x.itemShopPrice[EquipmentShopListhelpps];
                        selectHex.equipmentShop.Add(CardShopListFromArray);
                        EquipmentShopListhelpps++;
                    }
                }

                selectHex.removeUsed = x.removeUsed;
                selectHex.innUsed = x.innUsed;
                selectHex.isAvailable = x.isAvailable;
                selectHex.isHovered = x.isHovered;
                selectHex.sortingLayer = x.sortingLayer;



                selectHex.hasVisitedtrainer = x.hasVisitedtrainer;
                selectHex.hasTrainer = x.hasTrainer;
                selectHex.hasTemple = x.hasTemple;
                selectHex.hasWarmaster = x.hasWarmaster;
                selectHex.hasVisitedWarMaster = x.hasVisitedWarMaster;
                selectHex.hasBlackMarket = x.hasBlackMarket;
                selectHex.hasVisitedMarket = x.hasVisitedMarket;
                selectHex.hasGambleDen = x.hasGambleDen;
                selectHex.coords = x.cords;

                instance.playerMap.Add(hex.GetComponent<HexInfo>());

                hex.transform.SetParent(mapholders);
                // Saved coords set the world position after parenting, so the parent's offset does
                // not shift the hex.
                hex.transform.position = selectHex.coords;

                hex.GetComponent<SpriteRenderer>().sprite = selectHex.hexSprite;
                // An event sprite, when loaded, replaces the terrain sprite as the one drawn.
                if (selectHex.eventSprite)
                {
                    hex.GetComponent<SpriteRenderer>().sprite = selectHex.eventSprite;
                }

                // Draw order follows xInt, so a hex with xInt 5 is drawn over one with xInt 4 on
                // the same sorting layer.
                hex.GetComponent<SpriteRenderer>().sortingOrder = selectHex.xInt;
                // The collider is added after the sprite is set because PolygonCollider2D builds
                // its outline from the current sprite when it is added.
                hex.AddComponent<PolygonCollider2D>();
            }
        }
        // The starting hex must exist, since reading gameObject on a null Find result throws; the
        // boss, current and starting hexes must also exist for the tint lines that follow.
        GameObject startingResetHex = GameObject.Find(toLoad.startingHex).gameObject;
        playerStats.startingHex = startingResetHex;
        MapData.currentHex = GameObject.Find(toLoad.currentHex);
        MapData.previousHex = GameObject.Find(toLoad.previousHex);
        MapData.bossHex = GameObject.Find(toLoad.bossHex);
        MapData.bossHex.GetComponent<SpriteRenderer>().color = Color.white;
        MapData.lastLostHex = GameObject.Find(toLoad.lastLostHex);
        MapData.startingHex = GameObject.Find(toLoad.startingHex);



        // The current and starting hexes get a plain white tint, as the boss hex does above.
        MapData.currentHex.GetComponent<SpriteRenderer>().color = Color.white;
        MapData.startingHex.GetComponent<SpriteRenderer>().color = Color.white;

        List<GameObject> campReset = new List<GameObject>();
        // Each saved camp hex is found by name, recorded for MapData and given a banner child.
        foreach (string camp in toLoad.campHexes)
        {
             
            campReset.Add(GameObject.Find(camp));
            Instantiate<GameObject>(banner, GameObject.Find(camp).transform);
        }
        MapData.campHexes = campReset;

        // Lost hexes are also resolved by name; a name with no match stores a null entry.
        List<GameObject> resetLost = new List<GameObject>();
        foreach (string x in toLoad.lostHexes)
        {
            resetLost.Add(GameObject.Find(x));
        }
        MapData.lostHexes = resetLost;

        // Event and camp order are restored in saved sequence and appended to eventOrder and
        // bossOrder; camps resolve against the enemy database by asset name.
        using (List<string>.Enumerator eventEnumerator = toLoad.events.GetEnumerator())
        {
            while (eventEnumerator.MoveNext())
            {
                string thisObject = eventEnumerator.Current;
                EventScriptableObject eventAdd = ResetManager.instance.eventDatabase.allEvents.Find(x => x.name == thisObject);
                instance.eventOrder.Add(eventAdd);
            }
        }
        using (List<string>.Enumerator campEnumerator = toLoad.camps.GetEnumerator())
        {
            while (campEnumerator.MoveNext())
            {
                string thisObject = campEnumerator.Current;
                EnemyScriptableObject campAdd = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == thisObject);
                instance.bossOrder.Add(campAdd);
            }
        }
        if(instance.odysseyGame == true)
        {
            // Adds the odyssey victory object, then rules 0 through odysseyClears inclusive, so
            // with 2 clears rules 0, 1 and 2 are placed and set up. odysseyRules must hold at
            // least clears plus one entries.
            int rulesToCompleted = PlayerManager.instance.playerStats.classSelected.odysseyClears;
            GameObject ruesArea = GameObject.Find("ExtraItems");
            Instantiate(instance.thisOdyssey.odysseyVictory, ruesArea.transform);
            for (int i = 0; i < rulesToCompleted + 1; i++ )
            {
                GameObject rule = Instantiate(instance.odysseyDatabase.odysseyRules[i].ruleObj, ruesArea.transform);
                rule.GetComponent<Iodyssey>().SetupOdyssey();
            }
        }


        // The equipment area reference is set before AutoLoadEquipment is called.
        EquipmentManager.instance.equipmentArea = GameObject.Find("EquipmentArea");
        EquipmentManager.instance.AutoLoadEquipment();
        BoonManager.instance.AutoLoadBoon();

        instance.gameInteractable = true;

        // Removes the main camera's Animator, then captures the screen size and sets the camera's
        // target X to the player's hex; CameraDrag applies that target on its next Update while
        // input is enabled.
        Destroy(mainCamera.GetComponent<Animator>());
        mainCamera.GetComponent<CameraDrag>().StartCameraMovement();
        mainCamera.GetComponent<CameraDrag>().SeePlayerHex();
        SoundManager.instance.StartMapMusic();
        // Setting time scale back to 1 lets Time.deltaTime, which drives camera scrolling and
        // WaitForSeconds, advance normally.
        Time.timeScale = 1;
        // The timer resumes counting from the saved time before it starts.
        Timer.instance.autoTime = toLoad.timeSpentSave;
        Timer.instance.StartTimer();

        PlayerManager.instance.SetPower();
        // Shows the map view; if onMap is still false, this also sets it and runs MapUsageStart.
        TurnOnMainCamera();
    }

    /// <summary>
    /// This only waits inside the coroutine; a caller that starts it with StartCoroutine is not
    /// paused, so work meant to follow the delay must run in a coroutine that yields on this one.
    /// </summary>
    public IEnumerator WaitForATime(float i)
    {
        yield return new WaitForSeconds(i);
    }
}
