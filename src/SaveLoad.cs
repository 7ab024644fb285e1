/*
 * Saves and loads the game's persistent state as JSON text files and Easy Save (ES3) keys under
 * Application.persistentDataPath. Save methods copy live values from the singleton managers
 * (GameManager, PlayerManager, ResetManager, CardManager, EquipmentManager, AchievmentManager)
 * into serializable wrapper objects, write them with JsonUtility, and overwrite the target file.
 * Load methods parse those files and write the values back into the same managers. Lists of assets
 * are stored as names and resolved again by looking them up in ResetManager's master lists.
 * Ownership and achievement flags are stored as plain bool lists whose only link to an asset is
 * its position. Awake must run first so that every folder the writers use already exists.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using System.IO;
using UnityEngine.UI;
using UnityEngine.Audio;

/// <summary>
/// Scene-level singleton that every save and load in the game goes through, reached as
/// SaveLoad.instance.
/// </summary>
public class SaveLoad : MonoBehaviour
{
    /// <summary>
    /// Set by the first SaveLoad to run Awake; later copies destroy themselves instead of replacing
    /// it.
    /// </summary>
    public static SaveLoad instance;
    /// <summary>
    /// Holder for the database-membership lists. SaveOnQuit replaces it with a fresh object on
    /// every call, so this initial instance only exists until the first save.
    /// </summary>
    SaveDBProgress saveVar = new SaveDBProgress();
    /// <summary>
    /// Enforces the singleton and then makes sure every save subfolder exists, because
    /// File.CreateText in the save methods cannot create missing directories.
    /// </summary>
    private void Awake()
    {
        // Only the first instance to wake up registers itself; the branch below handles any copy
        // created later, for example by loading a scene that also contains this object.
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            // Destroy is deferred to the end of the frame, so the folder setup below still runs
            // for a duplicate; it only creates folders that are missing.
            Destroy(gameObject);
        }
        
        // playerData holds the long-term progress files: playerProgress.sav3, dbProgress.sav3,
        // playerProgress.es3 and gameManager.es3.
        var playerPath = Path.Combine(Application.persistentDataPath, "playerData/");

        // Directory.CreateDirectory does nothing on an existing folder anyway; the check just
        // skips that call on every launch after the first.
        if (!Directory.Exists(playerPath))
        {
            Directory.CreateDirectory(playerPath);
        }

        // autoSave holds one run autosave per mode: standard, survival and odyssey.
        var autoSavepath = Path.Combine(Application.persistentDataPath, "autoSave/");

        if (!Directory.Exists(autoSavepath))
        {
            Directory.CreateDirectory(autoSavepath);
        }

        // runs receives one time-stamped summary file per finished run from SaveRunData.
        var runsPath = Path.Combine(Application.persistentDataPath, "runs/");

        if (!Directory.Exists(runsPath))
        {
            Directory.CreateDirectory(runsPath);
        }

        // trials holds both trialProgress.sav3 and one autosave per trial, named after the trial.
        var trialsPath = Path.Combine(Application.persistentDataPath, "trials/");

        if (!Directory.Exists(trialsPath))
        {
            Directory.CreateDirectory(trialsPath);
        }

        // Created together with the others so a folder named odyssey exists next to them.
        var odysseyspath = Path.Combine(Application.persistentDataPath, "odyssey/");

        if (!Directory.Exists(odysseyspath))
        {
            Directory.CreateDirectory(odysseyspath);
        }


    }

    /// <summary>
    /// Records which difficulties of each trial have been beaten. One TrialInfo is written per
    /// trial in database order, and no trial name is stored, so the list position is the only link
    /// back to the trial.
    /// </summary>
    public void SaveTrialProgression()
    {
        SaveTrialProgress saveData = new SaveTrialProgress();
        // The list starts empty, so it ends up exactly as long as trialDatabase.trials; with zero
        // trials an empty list is saved.
        saveData.TrialInfo = new List<TrialInfo>();
        foreach(TrialSo t in GameManager.instance.trialDatabase.trials)
        {
            TrialInfo info = new TrialInfo();
            info.easyBeat = t.easyBeat;
            info.medBeat = t.mediumBeat;
            info.hardBeat = t.hardBeat;

            saveData.TrialInfo.Add(info);
        }


        // File.CreateText truncates any existing file, so each save fully replaces the previous
        // trial progress.
        var dataPath = Path.Combine(Application.persistentDataPath, "trials/trialProgress.sav3");

        string trialString = JsonUtility.ToJson(saveData);
        using (StreamWriter writer = File.CreateText(dataPath))
        {
            writer.Write(trialString);
        }
    }

    /// <summary>
    /// Restores the beaten flags written by SaveTrialProgression. Entry x in the file goes to
    /// trials[x], so the trial database must keep the order it had when the file was written.
    /// </summary>
    public void LoadTrialProgression()
    {
        // The existence check goes through ES3 with a path relative to its save folder, while the
        // read below builds the absolute path from persistentDataPath with the same relative name.
        // When the check fails, the method does nothing and the trials keep their current flags.
        if (ES3.FileExists("trials/trialProgress.sav3"))
        {
            SaveTrialProgress loadTrial;
            var dataPath = Path.Combine(Application.persistentDataPath, "trials/trialProgress.sav3");
            using (StreamReader reader = File.OpenText(dataPath))
            {
                string loadText = reader.ReadToEnd();
                loadTrial = JsonUtility.FromJson<SaveTrialProgress>(loadText); ;
            }
            // x moves in step with the foreach, so the third saved entry (x = 2) updates
            // trials[2]. A saved list longer than the trials list would index past its end; a
            // shorter one leaves the remaining trials untouched.
            int x = 0;
            foreach(TrialInfo t in loadTrial.TrialInfo)
            {
                GameManager.instance.trialDatabase.trials[x].easyBeat = loadTrial.TrialInfo[x].easyBeat;
                // The file's medBeat maps onto the trial's mediumBeat; the field names differ only
                // between the save wrapper and the asset.
                GameManager.instance.trialDatabase.trials[x].mediumBeat = loadTrial.TrialInfo[x].medBeat;
                GameManager.instance.trialDatabase.trials[x].hardBeat = loadTrial.TrialInfo[x].hardBeat;
                x++;
            }
        }
    }

    /// <summary>
    /// Writes the long-term player statistics from PlayerManager's PlayerProgress to
    /// playerData/playerProgress.sav3 and then calls SaveOnQuit, so one call also refreshes the ES3
    /// flags and dbProgress.sav3.
    /// </summary>
    public void SavePlayerProgression()
    {
        SavePlayerProgress saveData = new SavePlayerProgress();

        // p is the live progress object; everything below reads from it and nothing writes to it.
        PlayerProgress p = PlayerManager.instance.PlayerProgress;
        saveData.paladinWins = p.paladinWins;
        saveData.paladinAttempts = p.paladinAttempts;
        saveData.paladinUnlocked = p.paladinUnlocked;
        saveData.wizardWins = p.wizardWins;
        saveData.wizardAttempts = p.wizardAttempts;
        saveData.thiefWins = p.thiefWins;
        // Several wrapper fields are spelled differently from their PlayerProgress sources
        // (thifAttempts, gamblerunlocked, farmerwins, collecedallPotions, unlockedmobs,
        // collectedallMobs). LoadPlayeProgression reads the same wrapper names, so a rename must
        // be made on both sides or those values silently load as defaults.
        saveData.thifAttempts = p.thiefAttempts;
        saveData.warriorAttempts = p.warriorAttempts;
        saveData.warriorWins = p.warriorWins;
        saveData.barbarianWins = p.barbarianWins;
        saveData.barbarianAttempts = p.barbarianAttempts;
        saveData.barbarianUnlocked = p.barbarianUnlocked;
        saveData.assassinAttempts = p.assassinAttempts;
        saveData.assassinWins = p.assassinWins;
        saveData.assassinUnlocked = p.assassinUnlocked;
        saveData.elementalistAttempts = p.elementalistAttempts;
        saveData.elementalistWins = p.elementalistWins;
        saveData.elementalistUnlocked = p.elementalistUnlocked;
        saveData.gamblerWins = p.gamblerWins;
        saveData.gamblerAttempts = p.gamblerAttempts;
        saveData.gamblerunlocked = p.gamblerUnlocked;
        saveData.alchemistWins = p.alchemistWins;
        saveData.alchemistAttempts = p.alchemistAttempts;
        saveData.alchemistUnlocked = p.alchemistUnlocked;
        saveData.championWins = p.championWins;
        saveData.championAttempts = p.championAttempts;
        saveData.championUnlocked = p.championUnlocked;
        saveData.farmerwins = p.farmerWins;
        saveData.farmerAttempts = p.farmerAttempts;
        saveData.farmerUnlocked = p.farmerUnlocked;
        saveData.goldSpent = p.goldSpent;
        saveData.goldEarned = p.goldEarned;
        saveData.hexTraveled = p.hexTraveled;
        saveData.campsDefeated = p.campsDefeated;
        saveData.citiesVisited = p.citiesVisited;
        saveData.eventsVisited = p.eventsVisited;
        saveData.fightsStarted = p.fightsStarted;
        saveData.enemiesDefeated = p.enemiesDefeated;
        saveData.undeadDefeated = p.undeadDefeated;
        saveData.lostFights = p.lostFights;
        // overallTime and bestTime are copied as they are; the run timer itself is saved
        // separately by AutoSaveGame and SaveRunData.
        saveData.overallTime = p.overallTime;
        saveData.bestTime = p.bestTime;
        saveData.unlockedCards = p.unlockedCards;
        saveData.cardLevel = p.cardLevel;
        saveData.cardExp = p.cardExp;
        saveData.collectedAllCards = p.collectedAllCards;
        saveData.unlockedPotions = p.unlockedPotions;
        saveData.potionLevel = p.potionLevel;
        saveData.potionExp = p.potionExp;
        saveData.collecedallPotions = p.collectedallPotions;
        saveData.unlockedItems = p.unlockedItems;
        saveData.itemLevel = p.itemLevel;
        saveData.itemExp = p.itemExp;
        saveData.collectedallItems = p.collectedallItems;
        saveData.unlockedEvents = p.unlockedEvents;
        saveData.eventLevel = p.eventLevel;
        saveData.eventExp = p.eventExp;
        saveData.collectedAllEvents = p.collectedAllEvents;
        saveData.unlockedmobs = p.unlockedMobs;
        saveData.mobLevel = p.mobLevel;
        saveData.mobExp = p.mobExp;
        saveData.collectedallMobs = p.collectedAllMobs;
        saveData.unlockedCamps = p.unlockedCamps;
        saveData.campLevel = p.campLevel;
        saveData.campExp = p.campExp;
        saveData.collectedAllCamps = p.collectedAllCamps;

        // Odyssey clears are kept per class. Only classes currently in UnlockedClasses are
        // written, so a locked class's odysseyClears is not stored.
        List<OdysseyStats> stats = new List<OdysseyStats>();

        foreach(ClassScriptableObject c in GameManager.instance.classDatabase.UnlockedClasses)
        {
            OdysseyStats po = new OdysseyStats();
            // Keyed by className rather than the asset name; the loader matches on className to
            // find the class again.
            po.className = c.className;
            po.classWins = c.odysseyClears;
            stats.Add(po);
        }
        saveData.odysseyStats = new List<OdysseyStats>();

        saveData.odysseyStats = stats;


        var dataPath = Path.Combine(Application.persistentDataPath, "playerData/playerProgress.sav3");

        // JsonUtility serializes only the wrapper's serializable fields, so any new field added to
        // PlayerProgress must also be added to SavePlayerProgress and copied in both directions.
        string playerString = JsonUtility.ToJson(saveData);
        using (StreamWriter writer = File.CreateText(dataPath))
        {
            writer.Write(playerString);
        }

        // Keeping this call last means the .sav3 file exists before the ES3 file and
        // dbProgress.sav3 are written. The loader opens all three whenever the .sav3 file exists.
        SaveOnQuit();
    }

    //This is a clunky way to save unlocks but it works so nuh uhh
    public void SaveOnQuit()
    {


         // Two kinds of data go into this method. First come five bool lists in
         // playerData/playerProgress.es3, where index i belongs to the asset at index i of the
         // matching master list. Then come the name lists of SaveDBProgress in dbProgress.sav3.
         // The list named temppotions actually collects the card flags from cardDatabase.
         List<bool> temppotions = new List<bool>();
        foreach(CardScriptableObject c in ResetManager.instance.cardDatabase.allCards)
        {
            temppotions.Add(c.cardHasBeenOwned);
        }
        // ES3.Save overwrites the key inside the file, so each save replaces the whole list.
        // Reordering or inserting into allCards shifts which card each stored bool belongs to.
        ES3.Save<List<bool>>("ownedCards", temppotions, "playerData/playerProgress.es3");

        // The list named cards holds the potion flags, taken from potionDatabase, and is stored
        // under ownedPotions.
        List<bool> cards = new List<bool>();
        foreach(CardScriptableObject c in ResetManager.instance.potionDatabase.allCards)
        {
            cards.Add(c.cardHasBeenOwned);
        }
        ES3.Save<List<bool>>("ownedPotions", cards, "playerData/playerProgress.es3");

        List<bool> foes = new List<bool>();
        // hasFought is recorded per enemy in allEnemies order, stored under foughtEnemies.
        foreach(EnemyScriptableObject e in ResetManager.instance.enemyDatabase.allEnemies)
        {
            foes.Add(e.hasFought);
        }
        ES3.Save<List<bool>>("foughtEnemies", foes, "playerData/playerProgress.es3");

        List<bool> items = new List<bool>();
        // hasOwned per item in allItems order, stored under ownedItems.
        foreach(EquipmentScriptableObject i in ResetManager.instance.itemDatabase.allItems)
        {
            items.Add(i.hasOwned);
        }
        ES3.Save<List<bool>>("ownedItems", items, "playerData/playerProgress.es3");

        List<bool> achievements = new List<bool>();
        // One flag per achievement asset in achievementDatabase order; the loader writes the flags
        // back by the same index.
        foreach(AchivementScriptableobject a in AchievmentManager.instance.achievementDatabase.achievement)
        {
            achievements.Add(a.achievmentUnlocked);
        }
        ES3.Save<List<bool>>("achievementDone", achievements, "playerData/playerProgress.es3");

       // A fresh object, so no list from an earlier call survives; every list is rebuilt below.
       saveVar = new SaveDBProgress();

        // Each list stores Unity object names (c.name, the asset name), not cardName. The loader
        // resolves them with x.name, so both sides must keep using the asset name.
        saveVar.commonCards = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.CardDatabase.commonCards)
        {
            // Calling ToString on a string returns the same string; the stored value is just the
            // asset name.
            saveVar.commonCards.Add(c.name.ToString());
        }

        saveVar.uncommonCards = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.CardDatabase.uncommonCards)
        {
            saveVar.uncommonCards.Add(c.name.ToString());
        }

        saveVar.rareCards = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.CardDatabase.rareCards)
        {
            saveVar.rareCards.Add(c.name.ToString());
        }

        saveVar.ultraRarecards = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.CardDatabase.ultraRarecards)
        {
            saveVar.ultraRarecards.Add(c.name.ToString());
        }

        saveVar.lockedCards = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.CardDatabase.lockedCards)
        {
            saveVar.lockedCards.Add(c.name.ToString());
        }

        // Lists ending in P mirror the five card buckets for the potion database, which uses the
        // same CardScriptableObject type.
        saveVar.commonCardsP = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.PotionDatabase.commonCards)
        {
            saveVar.commonCardsP.Add(c.name.ToString());
        }

        saveVar.uncommonCardsP = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.PotionDatabase.uncommonCards)
        {
            saveVar.uncommonCardsP.Add(c.name.ToString());
        }

        saveVar.rareCardsP = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.PotionDatabase.rareCards)
        {
            saveVar.rareCardsP.Add(c.name.ToString());
        }

        saveVar.ultraRarecardsP = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.PotionDatabase.ultraRarecards)
        {
            saveVar.ultraRarecardsP.Add(c.name.ToString());
        }

        saveVar.lockedCardsP = new List<string>();
        foreach (CardScriptableObject c in CardManager.instance.PotionDatabase.lockedCards)
        {
            saveVar.lockedCardsP.Add(c.name.ToString());
        }

        // Item rarity buckets come from EquipmentManager's item database; the loader resolves them
        // against ResetManager's allItems.
        saveVar.commonItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.commonEquipment)
        {
            saveVar.commonItem.Add(e.name.ToString());
        }

        saveVar.uncommonItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.uncommonEquipment)
        {
            saveVar.uncommonItem.Add(e.name.ToString());
        }

        saveVar.rareItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.rareEquipment)
        {
            saveVar.rareItem.Add(e.name.ToString());
        }

        saveVar.ultrarareItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.ultraRareEquipment)
        {
            saveVar.ultrarareItem.Add(e.name.ToString());
        }

        saveVar.lockedItems = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.lockedItems)
        {
            saveVar.lockedItems.Add(e.name.ToString());
        }

        // The slot lists (head, offhand, mainhand, chest, ring, neck, artifact) are saved
        // separately from the rarity lists, so one item may appear in both kinds of list.
        saveVar.headItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.headDatabase)
        {
            saveVar.headItem.Add(e.name.ToString());
        }

        saveVar.offhandItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.offHandDatabase)
        {
            saveVar.offhandItem.Add(e.name.ToString());
        }

        saveVar.mainhandItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.mainHandDatabase)
        {
            saveVar.mainhandItem.Add(e.name.ToString());
        }

        saveVar.chestItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.chestDatabase)
        {
            saveVar.chestItem.Add(e.name.ToString());
        }

        saveVar.ringItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.ringDatabase)
        {
            saveVar.ringItem.Add(e.name.ToString());
        }

        saveVar.neckItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.neckDatabase)
        {
            saveVar.neckItem.Add(e.name.ToString());
        }

        saveVar.artifactItem = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.artifactDatabase)
        {
            saveVar.artifactItem.Add(e.name.ToString());
        }

        // lockedItems is assigned a new list and filled here, replacing the list built from the
        // same source a few steps earlier.
        saveVar.lockedItems = new List<string>();
        foreach (EquipmentScriptableObject e in EquipmentManager.instance.itemDatabase.lockedItems)
        {
            saveVar.lockedItems.Add(e.name.ToString());
        }


        // Class membership is stored by asset name (c.name), unlike odysseyStats, which uses
        // className.
        saveVar.unlockedClass = new List<string>();
        foreach (ClassScriptableObject c in GameManager.instance.classDatabase.UnlockedClasses)
        {
            saveVar.unlockedClass.Add(c.name.ToString());
        }

        saveVar.lockedClass = new List<string>();
        foreach (ClassScriptableObject c in GameManager.instance.classDatabase.LockedClasses)
        {
            saveVar.lockedClass.Add(c.name.ToString());
        }


        
        // Events are split into unlocked and locked lists so the loader can rebuild both pools
        // exactly.
        saveVar.unlockedEvents = new List<string>();
        foreach (EventScriptableObject c in GameManager.instance.eventDatabase.UnlockedEventDatabase)
        {
            saveVar.unlockedEvents.Add(c.name.ToString());
        }

        saveVar.lockedEvents = new List<string>();
        foreach (EventScriptableObject c in GameManager.instance.eventDatabase.LockedEventDatabase)
        {
            saveVar.lockedEvents.Add(c.name.ToString());
        }

        // Unlocked enemies are stored per tier (level0 to level4), plus camp and lost pools,
        // followed by the two locked pools.
        saveVar.level0 = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedLevel0Enemies)
        {
            saveVar.level0.Add(c.name.ToString());
        }

        saveVar.level1 = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedLevel1Enemies)
        {
            saveVar.level1.Add(c.name.ToString());
        }

        saveVar.level2 = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedLevel2Enemies)
        {
            saveVar.level2.Add(c.name.ToString());
        }

        saveVar.level3 = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedLevel3Enemies)
        {
            saveVar.level3.Add(c.name.ToString());
        }

        saveVar.level4 = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedLevel4Enemies)
        {
            saveVar.level4.Add(c.name.ToString());
        }

        saveVar.camps = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedCampEnemies)
        {
            saveVar.camps.Add(c.name.ToString());
        }

        saveVar.lost = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.UnlockedLostEnemies)
        {
            saveVar.lost.Add(c.name.ToString());
        }

        saveVar.LockedEnemies = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.LockedEnemies)
        {
            saveVar.LockedEnemies.Add(c.name.ToString());
        }

        saveVar.campsLocked = new List<string>();
        foreach (EnemyScriptableObject c in GameManager.instance.EnemeyDatabase.LockedCampEnemies)
        {
            saveVar.campsLocked.Add(c.name.ToString());
        }

        // dbProgress.sav3 sits next to playerProgress.sav3 and is only read by
        // LoadPlayeProgression.
        var dataPath = Path.Combine(Application.persistentDataPath, "playerData/dbProgress.sav3");

        string playerString = JsonUtility.ToJson(saveVar);
        using (StreamWriter writer = File.CreateText(dataPath))
        {
            writer.Write(playerString);
        }
    }


    /// <summary>
    /// Restores everything written by SavePlayerProgression and SaveOnQuit, in this order: progress
    /// statistics, odyssey clears, ES3 bool flags, then membership lists. Without
    /// playerProgress.sav3 it calls ResetManager.ResetEverything instead. When that file exists,
    /// dbProgress.sav3 and the ES3 keys are assumed to exist too.
    /// </summary>
    public void LoadPlayeProgression()
    {
        if (ES3.FileExists("playerData/playerProgress.sav3"))
        {
            //Load them unlocks first
            PlayerProgress p = PlayerManager.instance.PlayerProgress;

                // Filled inside the using block; the reader is closed before any value is applied.
                SavePlayerProgress loadData;

            var dataPath = Path.Combine(Application.persistentDataPath, "playerData/playerProgress.sav3");
             using (StreamReader reader = File.OpenText(dataPath))
            {
                string loadText = reader.ReadToEnd();
                // JsonUtility.FromJson leaves any field missing from the text at its default, so a
                // file without a newer field loads that field as zero, false or null.
                loadData = JsonUtility.FromJson<SavePlayerProgress>(loadText); ;
            }
            

            p.paladinWins = loadData.paladinWins;
            p.paladinAttempts = loadData.paladinAttempts;
            p.paladinUnlocked = loadData.paladinUnlocked;
            p.wizardWins = loadData.wizardWins;
            p.wizardAttempts = loadData.wizardAttempts;
            p.thiefWins = loadData.thiefWins;
            // Reads the wrapper spelling thifAttempts; it must stay paired with the save side.
            p.thiefAttempts = loadData.thifAttempts;
            p.warriorAttempts = loadData.warriorAttempts;
            p.warriorWins = loadData.warriorWins;
            p.barbarianWins = loadData.barbarianWins;
            p.barbarianAttempts = loadData.barbarianAttempts;
            p.barbarianUnlocked = loadData.barbarianUnlocked;
            p.assassinAttempts = loadData.assassinAttempts;
            p.assassinWins = loadData.assassinWins;
            p.assassinUnlocked = loadData.assassinUnlocked;
            p.elementalistAttempts = loadData.elementalistAttempts;
            p.elementalistWins = loadData.elementalistWins;
            p.elementalistUnlocked = loadData.elementalistUnlocked;
            p.gamblerWins = loadData.gamblerWins;
            p.gamblerAttempts = loadData.gamblerAttempts;
            p.gamblerUnlocked = loadData.gamblerunlocked;
            p.alchemistWins = loadData.alchemistWins;
            p.alchemistAttempts = loadData.alchemistAttempts;
            p.alchemistUnlocked = loadData.alchemistUnlocked;
            p.championWins = loadData.championWins;
            p.championAttempts = loadData.championAttempts;
            p.championUnlocked = loadData.championUnlocked;
            p.farmerWins = loadData.farmerwins;
            p.farmerAttempts = loadData.farmerAttempts;
            p.farmerUnlocked = loadData.farmerUnlocked;
            p.goldSpent = loadData.goldSpent;
            p.goldEarned = loadData.goldEarned;
            p.hexTraveled = loadData.hexTraveled;
            p.campsDefeated = loadData.campsDefeated;
            p.citiesVisited = loadData.citiesVisited;
            p.eventsVisited = loadData.eventsVisited;
            p.fightsStarted = loadData.fightsStarted;
            p.enemiesDefeated = loadData.enemiesDefeated;
            p.undeadDefeated = loadData.undeadDefeated;
            p.lostFights = loadData.lostFights;
            p.overallTime = loadData.overallTime;
            p.bestTime = loadData.bestTime;
            p.unlockedCards = loadData.unlockedCards;
            p.cardLevel = loadData.cardLevel;
            p.cardExp = loadData.cardExp;
            p.collectedAllCards = loadData.collectedAllCards;
            p.unlockedPotions = loadData.unlockedPotions;
            p.potionLevel = loadData.potionLevel;
            p.potionExp = loadData.potionExp;
            p.collectedallPotions = loadData.collecedallPotions;
            p.unlockedItems = loadData.unlockedItems;
            p.itemLevel = loadData.itemLevel;
            p.itemExp = loadData.itemExp;
            p.collectedallItems = loadData.collectedallItems;
            p.unlockedEvents = loadData.unlockedEvents;
            p.eventLevel = loadData.eventLevel;
            p.eventExp = loadData.eventExp;
            p.collectedAllEvents = loadData.collectedAllEvents;
            p.unlockedMobs = loadData.unlockedmobs;
            p.mobLevel = loadData.mobLevel;
            p.mobExp = loadData.mobExp;
            p.collectedAllMobs = loadData.collectedallMobs;
            p.unlockedCamps = loadData.unlockedCamps;
            p.campLevel = loadData.campLevel;
            p.campExp = loadData.campExp;
            p.collectedAllCamps = loadData.collectedAllCamps;



            // An empty list skips the lookup loop entirely, leaving every class's odysseyClears as
            // it already is.
            if (loadData.odysseyStats.Count != 0)
            {
                foreach (OdysseyStats po in loadData.odysseyStats)
                {
                    // This compares className, the same field that the save side stores.
                    ClassScriptableObject c = ResetManager.instance.classDatabase.allClasses.Find(x => x.className == po.className);

                    // A saved className with no matching class in allClasses is skipped, so stats
                    // for classes that no longer exist are dropped.
                    if (c != null)
                    {
                        c.odysseyClears = po.classWins;
                    }
                }
            }

            //load unowned cards

        List<bool>ownedCards = new List<bool>();
            // The loop runs over the saved count. If allCards now has more entries, the extra
            // cards keep their current flag; if it has fewer, indexing runs past its end.
            ownedCards = ES3.Load<List<bool>>("ownedCards", "playerData/playerProgress.es3");
            for(int i = 0; i < ownedCards.Count; i++)
            {
                ResetManager.instance.cardDatabase.allCards[i].cardHasBeenOwned = ownedCards[i];
            }
            List<bool> ownendPotions = new List<bool>();
            // Potion flags come from the ownedPotions key and go into potionDatabase.allCards by
            // index.
            ownendPotions = ES3.Load<List<bool>>("ownedPotions", "playerData/playerProgress.es3");
            for (int i = 0; i < ownendPotions.Count; i++)
            {
                ResetManager.instance.potionDatabase.allCards[i].cardHasBeenOwned = ownendPotions[i];
            }

            List<bool> FoughtEnemy = new List<bool>();
            // Restores hasFought on allEnemies by position, matching the order used by SaveOnQuit.
            FoughtEnemy = ES3.Load<List<bool>>("foughtEnemies", "playerData/playerProgress.es3");
            for (int i = 0; i < FoughtEnemy.Count; i++)
            {
                ResetManager.instance.enemyDatabase.allEnemies[i].hasFought = FoughtEnemy[i];
            }

            List<bool> ownedItem = new List<bool>();
            ownedItem = ES3.Load<List<bool>>("ownedItems", "playerData/playerProgress.es3");
            for (int i = 0; i < ownedItem.Count; i++)
            {
                ResetManager.instance.itemDatabase.allItems[i].hasOwned = ownedItem[i];
            }

            List<bool> achievementDone = new List<bool>();
            // Achievement flags are applied by index to achievementDatabase.achievement, the same
            // list the save side walked.
            achievementDone = ES3.Load<List<bool>>("achievementDone", "playerData/playerProgress.es3");
            for (int i = 0; i < achievementDone.Count; i++)
            {
                AchievmentManager.instance.achievementDatabase.achievement[i].achievmentUnlocked = achievementDone[i];
            }

            //CARD LIBRARY
            SaveDBProgress loadDb;

            // Unlike the progress file, dbProgress.sav3 is opened without an existence check.
            var savedata = Path.Combine(Application.persistentDataPath, "playerData/dbProgress.sav3");
            using (StreamReader reader = File.OpenText(savedata))
            {
                string loadText = reader.ReadToEnd();
                loadDb = JsonUtility.FromJson<SaveDBProgress>(loadText); ;
            }

            // Each bucket is cleared and then refilled from the saved names, so after loading the
            // bucket holds exactly the saved entries in saved order. List.Find returns null when
            // no asset has the name, and that null is still added.
            CardManager.instance.CardDatabase.commonCards.Clear();
            foreach (string sdb in loadDb.commonCards)
            {
                // A linear search over allCards for each saved name; the match is on the asset
                // name, the same property SaveOnQuit wrote.
                CardScriptableObject c = ResetManager.instance.cardDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.CardDatabase.commonCards.Add(c);
            }

            CardManager.instance.CardDatabase.uncommonCards.Clear();
            foreach (string sdb in loadDb.uncommonCards)
            {
                CardScriptableObject c = ResetManager.instance.cardDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.CardDatabase.uncommonCards.Add(c);
            }

            CardManager.instance.CardDatabase.rareCards.Clear();
            foreach (string sdb in loadDb.rareCards)
            {
                CardScriptableObject c = ResetManager.instance.cardDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.CardDatabase.rareCards.Add(c);
            }

            CardManager.instance.CardDatabase.ultraRarecards.Clear();
            foreach (string sdb in loadDb.ultraRarecards)
            {
                CardScriptableObject c = ResetManager.instance.cardDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.CardDatabase.ultraRarecards.Add(c);
            }
            CardManager.instance.CardDatabase.lockedCards.Clear();
            foreach (string sdb in loadDb.lockedCards)
            {
                CardScriptableObject c = ResetManager.instance.cardDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.CardDatabase.lockedCards.Add(c);
            }

            //POTION LIBRARY
            CardManager.instance.PotionDatabase.commonCards.Clear();
            // Potion names are resolved against potionDatabase.allCards, so a card and a potion
            // with the same asset name cannot be confused.
            foreach (string sdb in loadDb.commonCardsP)
            {
                CardScriptableObject c = ResetManager.instance.potionDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.PotionDatabase.commonCards.Add(c);
            }

            CardManager.instance.PotionDatabase.uncommonCards.Clear();
            foreach (string sdb in loadDb.uncommonCardsP)
            {
                CardScriptableObject c = ResetManager.instance.potionDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.PotionDatabase.uncommonCards.Add(c);
            }

            CardManager.instance.PotionDatabase.rareCards.Clear();
            foreach (string sdb in loadDb.rareCardsP)
            {
                CardScriptableObject c = ResetManager.instance.potionDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.PotionDatabase.rareCards.Add(c);
            }

            CardManager.instance.PotionDatabase.ultraRarecards.Clear();
            foreach (string sdb in loadDb.ultraRarecardsP)
            {
                CardScriptableObject c = ResetManager.instance.potionDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.PotionDatabase.ultraRarecards.Add(c);
            }
            CardManager.instance.PotionDatabase.lockedCards.Clear();
            foreach (string sdb in loadDb.lockedCardsP)
            {
                CardScriptableObject c = ResetManager.instance.potionDatabase.allCards.Find(x => x.name == sdb);
                CardManager.instance.PotionDatabase.lockedCards.Add(c);
            }

            //ITEM LIBRARY
            EquipmentManager.instance.itemDatabase.commonEquipment.Clear();
            // Every item list, rarity or slot, resolves names against the single allItems list in
            // ResetManager.
            foreach (string idb in loadDb.commonItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.commonEquipment.Add(c);
            }

            EquipmentManager.instance.itemDatabase.uncommonEquipment.Clear();
            foreach (string idb in loadDb.uncommonItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.uncommonEquipment.Add(c);
            }

            EquipmentManager.instance.itemDatabase.rareEquipment.Clear();
            foreach (string idb in loadDb.rareItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.rareEquipment.Add(c);
            }

            EquipmentManager.instance.itemDatabase.ultraRareEquipment.Clear();
            foreach (string idb in loadDb.ultrarareItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.ultraRareEquipment.Add(c);
            }

            EquipmentManager.instance.itemDatabase.headDatabase.Clear();
            foreach (string idb in loadDb.headItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.headDatabase.Add(c);
            }

            EquipmentManager.instance.itemDatabase.offHandDatabase.Clear();
            foreach (string idb in loadDb.offhandItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.offHandDatabase.Add(c);
            }

            EquipmentManager.instance.itemDatabase.mainHandDatabase.Clear();
            foreach (string idb in loadDb.mainhandItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.mainHandDatabase.Add(c);
            }

            EquipmentManager.instance.itemDatabase.chestDatabase.Clear();
            foreach (string idb in loadDb.chestItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.chestDatabase.Add(c);
            }

            EquipmentManager.instance.itemDatabase.ringDatabase.Clear();
            foreach (string idb in loadDb.ringItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.ringDatabase.Add(c);
            }

            EquipmentManager.instance.itemDatabase.neckDatabase.Clear();
            foreach (string idb in loadDb.neckItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.neckDatabase.Add(c);
            }

            EquipmentManager.instance.itemDatabase.artifactDatabase.Clear();
            foreach (string idb in loadDb.artifactItem)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.artifactDatabase.Add(c);
            }


            // lockedItems is rebuilt last among the items from the saved name list.
            EquipmentManager.instance.itemDatabase.lockedItems.Clear();
            foreach (string idb in loadDb.lockedItems)
            {
                EquipmentScriptableObject c = ResetManager.instance.itemDatabase.allItems.Find(x => x.name == idb);
                EquipmentManager.instance.itemDatabase.lockedItems.Add(c);
            }
            //CLASS UNLOCKS
            GameManager.instance.classDatabase.UnlockedClasses.Clear();
            // Classes are resolved by asset name against allClasses, the same list used above for
            // odyssey clears (where the match is on className).
            foreach (string sdb in loadDb.unlockedClass)
            {
                ClassScriptableObject c = ResetManager.instance.classDatabase.allClasses.Find(x => x.name == sdb);
                GameManager.instance.classDatabase.UnlockedClasses.Add(c);
            }

            GameManager.instance.classDatabase.LockedClasses.Clear();
            foreach (string sdb in loadDb.lockedClass)
            {
                ClassScriptableObject c = ResetManager.instance.classDatabase.allClasses.Find(x => x.name == sdb);
                GameManager.instance.classDatabase.LockedClasses.Add(c);
            }
            //EVENT UNLOCKS
            GameManager.instance.eventDatabase.UnlockedEventDatabase.Clear();
            // Event pools are resolved against ResetManager's allEvents.
            foreach (string sdb in loadDb.unlockedEvents)
            {
                EventScriptableObject c = ResetManager.instance.eventDatabase.allEvents.Find(x => x.name == sdb);
                GameManager.instance.eventDatabase.UnlockedEventDatabase.Add(c);
            }

            GameManager.instance.eventDatabase.LockedEventDatabase.Clear();
            foreach (string sdb in loadDb.lockedEvents)
            {
                EventScriptableObject c = ResetManager.instance.eventDatabase.allEvents.Find(x => x.name == sdb);
                GameManager.instance.eventDatabase.LockedEventDatabase.Add(c);
            }

            //ENEMY UNLOCKS
            GameManager.instance.EnemeyDatabase.UnlockedLevel0Enemies.Clear();
            // Every enemy pool, including the camp, lost and locked pools, resolves names against
            // ResetManager's allEnemies.
            foreach (string sdb in loadDb.level0)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedLevel0Enemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.UnlockedLevel1Enemies.Clear();
            foreach (string sdb in loadDb.level1)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedLevel1Enemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.UnlockedLevel2Enemies.Clear();
            foreach (string sdb in loadDb.level2)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedLevel2Enemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.UnlockedLevel3Enemies.Clear();
            foreach (string sdb in loadDb.level3)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedLevel3Enemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.UnlockedLevel4Enemies.Clear();
            foreach (string sdb in loadDb.level4)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedLevel4Enemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.UnlockedCampEnemies.Clear();
            foreach (string sdb in loadDb.camps)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedCampEnemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.UnlockedLostEnemies.Clear();
            foreach (string sdb in loadDb.lost)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.UnlockedLostEnemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.LockedEnemies.Clear();
            foreach (string sdb in loadDb.LockedEnemies)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.LockedEnemies.Add(c);
            }

            GameManager.instance.EnemeyDatabase.LockedCampEnemies.Clear();
            foreach(string sdb in loadDb.campsLocked)
            {
                EnemyScriptableObject c = ResetManager.instance.enemyDatabase.allEnemies.Find(x => x.name == sdb);
                GameManager.instance.EnemeyDatabase.LockedCampEnemies.Add(c);
            }


        }
        else
        {
            // With no player progress file, this is treated as a first launch and every database
            // is reset rather than loaded.
            ResetManager.instance.ResetEverything();
        }
    }

    //Saves gameBools which have a global effect and are not save file specific
    public void SaveGameManager()
    {
        // Global settings flags go to their own file, gameManager.es3, separate from player
        // progress. Each ES3.Save overwrites its key.
        GameManager g = GameManager.instance;
        ES3.Save<bool>("tutFinished", g.finishedTutorial, "playerData/gameManager.es3");
        ES3.Save<bool>("showMath", g.showMath, "playerData/gameManager.es3");
        ES3.Save<bool>("showIntent", g.showIntent, "playerData/gameManager.es3");
        ES3.Save<bool>("quickPlay", g.quickPlay, "playerData/gameManager.es3");
        ES3.Save<bool>("skipScroll", g.skipScrolling, "playerData/gameManager.es3");
        ES3.Save<bool>("muteMusic", g.musicMute, "playerData/gameManager.es3");
        ES3.Save<bool>("muteSFX", g.sfxMute, "playerData/gameManager.es3");
    }

    /// <summary>
    /// The guard skips loading entirely in demo builds, so a demo keeps its in-memory defaults even
    /// when the file exists.
    /// </summary>
    public void LoadGameManager()
    {
        if (ES3.FileExists("playerData/gameManager.es3") && !GameManager.instance.isDemo)
        {
            GameManager g = GameManager.instance;

            // tutFinished is loaded without a KeyExists check, so this key is expected to be
            // present whenever the file exists.
            g.finishedTutorial = ES3.Load<bool>("tutFinished", "playerData/gameManager.es3");
            // Each remaining key is optional: when a key is absent, the matching GameManager field
            // keeps its current value.
            if (ES3.KeyExists("showMath", "playerData/gameManager.es3"))
            {
                g.showMath = ES3.Load<bool>("showMath", "playerData/gameManager.es3");
            }
            if (ES3.KeyExists("showIntent", "playerData/gameManager.es3"))
            {
                g.showIntent = ES3.Load<bool>("showIntent", "playerData/gameManager.es3");
            }
            if (ES3.KeyExists("quickPlay", "playerData/gameManager.es3"))
            {
                g.quickPlay = ES3.Load<bool>("quickPlay", "playerData/gameManager.es3");
            }
            if (ES3.KeyExists("skipScroll", "playerData/gameManager.es3"))
            {
                g.skipScrolling = ES3.Load<bool>("skipScroll", "playerData/gameManager.es3");
            }
            if (ES3.KeyExists("muteMusic", "playerData/gameManager.es3"))
            {
                g.musicMute = ES3.Load<bool>("muteMusic", "playerData/gameManager.es3");
            }
            if (ES3.KeyExists("muteSFX", "playerData/gameManager.es3"))
            {
                g.sfxMute = ES3.Load<bool>("muteSFX", "playerData/gameManager.es3");
            }
        }
    }

    /// <summary>
    /// Applies audio and display settings kept in Unity PlayerPrefs rather than in the save files.
    /// This is the only method here that reads PlayerPrefs.
    /// </summary>
    public void LoadPlayerSettings()
    {
        // PlayerPrefs.GetFloat returns 0 for a missing key, so before the first volume change both
        // mixer parameters are set to 0.
        SoundManager.instance.audioMixer.SetFloat("sfxVol", PlayerPrefs.GetFloat("sfxVol"));
        SoundManager.instance.audioMixer.SetFloat("musicVol", PlayerPrefs.GetFloat("musicVol"));

        // GetInt returns 0 when the key has never been set, so windowed mode is the default until
        // Fullscreen is stored as non-zero.
        if (PlayerPrefs.GetInt("Fullscreen") == 0)
        {
            Screen.fullScreenMode = FullScreenMode.Windowed;
        }
        else
        {
            Screen.fullScreenMode = FullScreenMode.ExclusiveFullScreen;
        }

        // Screen.resolutions lists the modes the current display supports, so the stored index
        // only means something for that list.
        Resolution[] res = Screen.resolutions;

        if (PlayerPrefs.HasKey("Resolution"))
        {
            // The saved value is an index into res, not a width and height; an index at or beyond
            // res.Length would fail here.
            Resolution p = res[PlayerPrefs.GetInt("Resolution")];
            Screen.SetResolution(p.width, p.height, Screen.fullScreen);
        }
        else
        {
            // With no saved choice, the last entry of the list is used; for 5 modes, x = 4.
            int x = res.Length - 1;
            Screen.SetResolution(res[x].width, res[x].height, Screen.fullScreen);
        }
    }


    //Saves the current run to the autosave file of its game mode
    public void AutoSaveGame()
    {
        // Writes the whole current run to one autosave file per mode. The map, deck, equipment and
        // status values are flattened into AutoSaveWrapper, with asset references stored as names.
        // Demo builds skip saving entirely.
        if (!GameManager.instance.isDemo)
        {
            List<MapInfo> Hexinfo = new List<MapInfo>();
            foreach (var info in GameManager.instance.playerMap)
            {
                MapInfo hex = new MapInfo();
                // hexSprite is dereferenced directly, so every map hex must have one; eventSprite
                // is optional.
                hex.hexSprite = info.hexSprite.name;
                // Unity's bool conversion treats a missing or destroyed sprite as false, leaving
                // hex.eventSprite at its default.
                if (info.eventSprite)
                {
                    hex.eventSprite = info.eventSprite.name;
                }
                hex.hexType = info.hexType;
                hex.specificType = info.specificType;
                hex.hexBg = info.hexBg;
                hex.hexLocationType = info.hexLocationType;
                hex.hasVisited = info.hasVisited;
                hex.visitedAmount = info.visitedAmount;
                hex.hexLevel = info.hexLevel;
                hex.hexLost = info.hexLost;
                hex.hasEvent = info.hasEvent;
                hex.hasCity = info.hasCity;
                hex.isBoss = info.isBoss;
                hex.isDungeonBoss = info.isDungeonBoss;
                hex.isCamp = info.isCamp;
                hex.xInt = info.xInt;
                hex.yInt = info.yInt;
                hex.cardShopCard = new List<string>();
                hex.cardShopPrice = new List<int>();

                // Shop stock is saved as two parallel lists: cardShopCard[i] and cardShopPrice[i]
                // describe the same offer. Cards are stored by cardName here, not by asset name.
                foreach (var card in info.cardShop)
                {
                    hex.cardShopCard.Add(card.cardForSale.cardName);
                    hex.cardShopPrice.Add(card.cardCost);
                }

                hex.potionShopCard = new List<string>();
                hex.potionShopPrice = new List<int>();
                foreach (var potion in info.potionShop)
                {
                    hex.potionShopCard.Add(potion.cardForSale.cardName);
                    hex.potionShopPrice.Add(potion.cardCost);
                }

                hex.itemShopCard = new List<string>();
                hex.itemShopPrice = new List<int>();
                foreach (var item in info.equipmentShop)
                {
                    // Equipment offers are stored by equipmentName, so the autosave loader must
                    // look items up by that field.
                    hex.itemShopCard.Add(item.cardForSale.equipmentName);
                    hex.itemShopPrice.Add(item.cardCost);
                }

                hex.removeUsed = info.removeUsed;
                hex.innUsed = info.innUsed;
                hex.isAvailable = info.isAvailable;
                hex.isHovered = info.isHovered;
                hex.sortingLayer = info.sortingLayer;
                hex.hoverAudio = info.hoverAudio;
                hex.hasVisitedtrainer = info.hasVisitedtrainer;
                hex.hasTrainer = info.hasTrainer;
                hex.hasTemple = info.hasTemple;
                hex.hasWarmaster = info.hasWarmaster;
                hex.hasVisitedWarMaster = info.hasVisitedWarMaster;
                hex.hasBlackMarket = info.hasBlackMarket;
                hex.hasVisitedMarket = info.hasVisitedMarket;
                hex.hasGambleDen = info.hasGambleDen;
                // MapInfo names this field cords while the source uses coords.
                hex.cords = info.coords;


                Hexinfo.Add(hex);
            }



            // The object initializer sets only the map; every other field of the wrapper is filled
            // in below.
            AutoSaveWrapper saveData = new AutoSaveWrapper
            {
                MapInfo = Hexinfo
            };


            // s is the live player stats object; all run-level values below are read from it.
            PlayerStats s = PlayerManager.instance.playerStats;

            saveData.playerImage = s.playerImage.name;
            saveData.currentHealth = s.currentHealth;
            saveData.maxEnergy = s.maxEnergy;
            saveData.playerPower = s.playerPower;
            saveData.playerArcana = s.playerArcana;
            saveData.playerExpertise = s.playerExpertise;
            saveData.playerVitality = s.playerVitality;
            saveData.playerDiscount = s.playerDiscount;
            saveData.playerLuck = s.playerLuck;
            saveData.playerGold = s.playerGold;
            saveData.handSize = s.handSize;
            // The score comes from ScoreManager rather than from the player stats.
            saveData.score = ScoreManager.instance.score;
            saveData.trainingManual = PlayerManager.instance.playerStats.trainingManual;
            saveData.fightsStarted = s.fights;

            //Class must be an asset, there is a more elegant way to save this information but to save time this was the easiest
            saveData.classSelected = s.classSelected.name.ToString();

            // The deck is saved as cardName strings, one per card, so duplicate copies of a card
            // appear as repeated names.
            saveData.playerDeck = new List<string>();

            
            foreach (CardScriptableObject c in s.playerDeck)
            {
                saveData.playerDeck.Add(c.cardName);
            }

            saveData.potionDeck = new List<string>();


            foreach (CardScriptableObject c in s.potionDeck)
            {
                saveData.potionDeck.Add(c.cardName);
            }

            saveData.playerEquipment = new List<string>();
            // A null slot is written as the placeholder "empty", so slot positions survive. For
            // example, equipment of [A, null, B] saves as [name of A, "empty", name of B].
            foreach (EquipmentScriptableObject e in s.playerEquipment)
            {
                if (e != null)
                {
                    saveData.playerEquipment.Add(e.equipmentName);
                }
                else
                {
                    saveData.playerEquipment.Add("empty");
                }

                
            }

            // Inventory entries are written without a placeholder, as a plain list of
            // equipmentName values.
            saveData.playerInventory = new List<string>();
            foreach (var e in s.equipmentInventory)
            {
                saveData.playerInventory.Add(e.equipmentName);
            }


            saveData.poisonAmount = s.poisonAmount;
            saveData.exposeAmount = s.exposeAmount;
            saveData.burnAmount = s.burnAmount;
            saveData.frostAmount = s.frostAmount;
            saveData.isStunned = s.isStunned;
            saveData.permFortify = s.permFortify;
            saveData.fortifyAmount = s.fortifyAmount;
            saveData.saveShields = s.saveShields;
            saveData.weakenedAmount = s.weakenedAmount;
            saveData.strengthenAmount = s.strengthenAmount;
            saveData.bolsterAmount = s.bolsterAmount;
            saveData.hasCritical = s.hasCritical;
            saveData.criticalChance = s.criticalChance;
            saveData.bleedAmount = s.bleedAmount;
            saveData.evasionAmount = s.evasionAmount;
            saveData.leechAmount = s.leechAmount;
            saveData.shockAmount = s.shockAmount;
            saveData.deflectAmount = s.deflectAmount;
            saveData.canAttack = s.canAttack;
            saveData.canDefend = s.canDefend;
            saveData.regenAmount = s.regenAmount;
            saveData.damageMitigation = s.damageMitigation;
            saveData.healReduction = s.healReduction;
            saveData.reinforceAmount = s.reinforceAmount;

            //Boons require a ref to this asset
            saveData.boons = new List<string>();
            // Boons are stored by boonName.
            foreach (var b in s.boons)
            {
                saveData.boons.Add(b.boonName.ToString());
            }

            saveData.gameStatHexTraveled = s.gameStatHexTraveled;
            saveData.gameStatHexLost = s.gameStatHexLost;
            saveData.gameStatCampsDefeated = s.gameStatCampsDefeated;
            saveData.charmedEffect = s.charmedEffect;
            saveData.dragonsKilled = s.dragonsKilled;
            // This value is overwritten further down by MapData.startingHex.name, so the map's
            // starting hex is what ends up in the file.
            saveData.startingHex = s.startingHex.name;
            saveData.churchesDestroyed = s.churchesDestroyed;
            saveData.innDiscount = s.innDiscount;
            saveData.mysteriousEggCount = s.mysteriousEggCount;
            saveData.thunderOrbcount = s.thunderOrbcount;
            saveData.oyroborosCount = s.oyroborosCount;
            saveData.ringOfPunishmentCount = s.ringOfPunishmentCount;
            saveData.hunterOfDarknessCount = s.hunterOfDarknessCount;
            saveData.victoryRing = s.victoryRing;
            saveData.runAways = s.runAways;
            saveData.assassinatesPerform = s.assassinatesPerform;
            // Copies collectorCount into a new list so the wrapper does not hold the live
            // collection.
            List<string> c_Temp = new List<string>();
            foreach (var item in s.collectorCount)
            {
                c_Temp.Add(item);
            }
            saveData.collectorCount = c_Temp;
            saveData.difficulty = s.difficulty;
            saveData.shadowSkinTunic = s.shadowSkinTunic;
            saveData.level1PowBought = s.level1PowBought;
            saveData.level1ArcBought = s.level1ArcBought;
            saveData.level1ExpBought = s.level1ExpBought;
            saveData.level2PowBought = s.level2PowBought;
            saveData.level2ArcBought = s.level2ArcBought;
            saveData.level2ExpBought = s.level2ExpBought;
            saveData.level3PowBought = s.level3PowBought;
            saveData.level3ArcBought = s.level3ArcBought;
            saveData.level3ExpBought = s.level3ExpBought;
            saveData.level4PowBought = s.level4PowBought;
            saveData.level4ArcBought = s.level4ArcBought;
            saveData.level4ExpBought = s.level4ExpBought;
            saveData.level5PowBought = s.level5PowBought;
            saveData.level5ArcBought = s.level5ArcBought;
            saveData.level5ExpBought = s.level5ExpBought;
            saveData.playerPowerLevel = s.powerLevel;
            saveData.hasBoughtPower = s.hasPurchasedPower;

            // The map, trial and odyssey names are each written only when that object is set;
            // otherwise the wrapper keeps its default for that field.
            if (GameManager.instance.map != null)
            {
                saveData.mapName = GameManager.instance.map.mapName;
            }

            if (GameManager.instance.thisTrial != null)
            {
                saveData.trialName = GameManager.instance.thisTrial.trialName;
            }

            if (GameManager.instance.thisOdyssey != null)
            {
                saveData.odysseyName = GameManager.instance.thisOdyssey.odysseyName;
            }

            
            // currentHex, bossHex, lastLostHex and startingHex are dereferenced without checks, so
            // MapData must have all four set before an autosave; only previousHex may be null.
            saveData.currentHex = MapData.currentHex.name;
            if(MapData.previousHex != null)
            {
                saveData.previousHex = MapData.previousHex.name;
            }

            saveData.bossHex = MapData.bossHex.name;

            saveData.lastLostHex = MapData.lastLostHex.name;

            saveData.startingHex = MapData.startingHex.name;


            // Camp and lost hexes are stored by their object names so the loader can find them on
            // the rebuilt map.
            List<string> camps = new List<string>();
            foreach (var camp in MapData.campHexes)
            {
                string loadData = camp.name;
                camps.Add(loadData);
            }

            saveData.campHexes = camps;

            List<string> LostHex = new List<string>();
            foreach (var camp in MapData.lostHexes)
            {

                string loadData = camp.name;
                LostHex.Add(loadData);
            }

            saveData.lostHexes = LostHex;



            // The events list is always created, so an empty eventOrder still saves an empty list;
            // the Count check only skips an empty loop.
            saveData.events = new List<string>();
            if (GameManager.instance.eventOrder.Count != 0)
            {

                foreach (EventScriptableObject c in GameManager.instance.eventOrder)
                {
                    saveData.events.Add(c.name.ToString());
                }

            }
            // saveData.camps holds the boss order as enemy asset names, unlike campHexes above,
            // which holds hex names.
            saveData.camps = new List<string>();
            if (GameManager.instance.bossOrder.Count != 0)
            {
                foreach (EnemyScriptableObject e in GameManager.instance.bossOrder)
                {
                    saveData.camps.Add(e.name.ToString());
                }
            }
            
            // Without a Timer in the scene the elapsed time is saved as 0.
            if(Timer.instance)
            {
                saveData.timeSpentSave = Timer.instance.timeSpent;
            }
            else
            {
                saveData.timeSpentSave = 0f;
            }
            string playerString = JsonUtility.ToJson(saveData);

            // The target file is chosen by mode flags in this order: survival, trial, odyssey,
            // otherwise standard. If more than one flag is true, the earlier check wins; for
            // example survivalGame and trialGame together write the survival file.
            if (GameManager.instance.survivalGame)
            {
                var dataPath = Path.Combine(Application.persistentDataPath, "autoSave/autoSaveSurvival.sav3");
                using (StreamWriter writer = File.CreateText(dataPath))
                {
                    writer.Write(playerString);

                }
            }
            else if (GameManager.instance.trialGame)
            {
                // The trial file name is the trial name with spaces removed, for example "Trial
                // One" becomes trials/TrialOne.sav3. LoadTrialAutoSave builds the same name, and
                // thisTrial must be set in this branch.
                var dataPath = Path.Combine(Application.persistentDataPath, "trials/" + GameManager.instance.thisTrial.trialName.Replace(" ", string.Empty) + ".sav3");
                using (StreamWriter writer = File.CreateText(dataPath))
                {
                    writer.Write(playerString);

                }
            }
            else if(GameManager.instance.odysseyGame)
            {
                var dataPath = Path.Combine(Application.persistentDataPath, "autoSave/odyssey.sav3");
                using (StreamWriter writer = File.CreateText(dataPath))
                {
                    writer.Write(playerString);

                }
            }

            else
            {
                var dataPath = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
                using (StreamWriter writer = File.CreateText(dataPath))
                {
                    writer.Write(playerString);

                }
            }
        }
    }

    /// <summary>
    /// Reads a trial's autosave using the same space-stripped name that AutoSaveGame writes.
    /// File.OpenText throws when the file does not exist, so callers need to know a save is there.
    /// </summary>
    public AutoSaveWrapper LoadTrialAutoSave(TrialSo t)
    {
        AutoSaveWrapper loadData;

        var dataPath = Path.Combine(Application.persistentDataPath, "trials/" + t.trialName.Replace(" ", string.Empty) + ".sav3");
        using (StreamReader reader = File.OpenText(dataPath))
        {
            string loadText = reader.ReadToEnd();
            loadData = JsonUtility.FromJson<AutoSaveWrapper>(loadText); ;
        }
        return loadData;
    }

    /// <summary>
    /// Returns the autosave of the current mode, checking survival first, then odyssey, then
    /// standard. There is no trial branch here; trial runs load through LoadTrialAutoSave.
    /// </summary>
    public AutoSaveWrapper LoadAutoSaveGame()
    {
        AutoSaveWrapper saveData;



        if (GameManager.instance.survivalGame)
        {
            var dataPath = Path.Combine(Application.persistentDataPath, "autoSave/autoSaveSurvival.sav3");
            using (StreamReader reader = File.OpenText(dataPath))
            {
                string loadData = reader.ReadToEnd();
                saveData = JsonUtility.FromJson<AutoSaveWrapper>(loadData);
            }
        }
        else if(GameManager.instance.odysseyGame)
        {
            var dataPath = Path.Combine(Application.persistentDataPath, "autoSave/odyssey.sav3");
            using (StreamReader reader = File.OpenText(dataPath))
            {
                string loadData = reader.ReadToEnd();
                saveData = JsonUtility.FromJson<AutoSaveWrapper>(loadData);
            }
        }
        else
        {
            var dataPath = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
            using (StreamReader reader = File.OpenText(dataPath))
            {
                string loadData = reader.ReadToEnd();
                saveData = JsonUtility.FromJson<AutoSaveWrapper>(loadData);
            }
        }

        // saveData is assigned in every branch above, so the compiler accepts returning it; a
        // missing file throws instead of returning null.
        return saveData;
            


       
    }

    //Saves a time-stamped summary of the current run
    public void SaveRunData()
    {
        // Writes a short summary of the current run into runs/, under a file name taken from the
        // current time. Demo builds write nothing.
        if (!GameManager.instance.isDemo)
        {
            RunSaveWrapper runData = new RunSaveWrapper();

            PlayerStats s = PlayerManager.instance.playerStats;

            runData.playerImage = s.playerImage.name;
            runData.currentHealth = s.currentHealth;
            runData.maxEnergy = s.maxEnergy;
            runData.playerPower = s.playerPower;
            runData.playerArcana = s.playerArcana;
            runData.playerExpertise = s.playerExpertise;
            runData.playerVitality = s.playerVitality;
            runData.playerDiscount = s.playerDiscount;
            runData.playerLuck = s.playerLuck;
            runData.playerGold = s.playerGold;
            runData.handSize = s.handSize;
            // The class is recorded by className here, whereas AutoSaveGame stores the asset name.
            runData.classSelected = s.classSelected.className;
            runData.playerDeck = new List<string>();
            runData.score = ScoreManager.instance.score;

            foreach (CardScriptableObject c in s.playerDeck)
            {
                runData.playerDeck.Add(c.cardName.ToString());
            }

            runData.potionDeck = new List<string>();


            foreach (CardScriptableObject c in s.potionDeck)
            {
               
                runData.potionDeck.Add(c.cardName.ToString());
            }
            runData.playerEquipment = new List<string>();
            // Empty slots are skipped rather than written as "empty", so this list can be shorter
            // than the number of slots.
            foreach (EquipmentScriptableObject e in s.playerEquipment)
            {
                if (e != null)
                {
                    runData.playerEquipment.Add(e.equipmentName.ToString());
                }

            }

            if(Timer.instance)
            {
                runData.timeSpentSave = Timer.instance.timeSpent;
            }
            else
            {
                runData.timeSpentSave = 0f;
            }
            string playerString = JsonUtility.ToJson(runData);
            // The format is two-digit month, day, four-digit year, then hour (0 to 23), minute and
            // second. Two runs saved within the same second get the same name, and the later one
            // overwrites the earlier.
            string timestampedPath = System.DateTime.Now.ToString("MMddyyyyHHmmss");
            var dataPath = Path.Combine(Application.persistentDataPath, "runs/" + timestampedPath + ".sav3");
            using (StreamWriter writer = File.CreateText(dataPath))
            {
                writer.Write(playerString);

            }
        }
    }

    /// <summary>
    /// path is a file name inside runs/, such as one produced by SaveRunData including its .sav3
    /// extension; it is appended to the folder as given.
    /// </summary>
    public RunSaveWrapper GetRunData(string path)
    {
        RunSaveWrapper saveData;

        var dataPath = Path.Combine(Application.persistentDataPath, "runs/" + path);
        // File.OpenText throws if the named run file does not exist.
        using (StreamReader reader = File.OpenText(dataPath))
        {
            string loadData = reader.ReadToEnd();
            saveData = JsonUtility.FromJson<RunSaveWrapper>(loadData);
        }

        return saveData;
    }
}
