/*
 * Plain data containers for save data, with no behaviour: lifetime player progress, the content
 * lists for the database, and trial results. Each class is marked System.Serializable so Unity's
 * serializer can write and read its public fields. Stored values are matched to fields by name, so
 * renaming a field, misspelled ones included, leaves data already saved under the old name unread.
 */
using System.Collections.Generic;
using UnityEngine;

#region SaveObjects
/// <summary>
/// Lifetime totals for the player, grouped by class, by run statistics and by discovery category.
/// </summary>
[System.Serializable]
public class SavePlayerProgress
{
    //Paladin
    public int paladinWins;
    public int paladinAttempts;
    public bool paladinUnlocked;
    //wizard
    public int wizardWins;
    /// <summary>
    /// Wizard, thief and warrior store only wins and attempts and have no unlocked flag here.
    /// </summary>
    public int wizardAttempts;
    //thief
    public int thiefWins;
    public int thifAttempts;
    //warrior
    public int warriorWins;
    public int warriorAttempts;
    //barbarian
    public int barbarianWins;
    public int barbarianAttempts;
    public bool barbarianUnlocked;
    //assassin
    public int assassinAttempts;
    public int assassinWins;
    public bool assassinUnlocked;
    //elementalist
    public int elementalistAttempts;
    public int elementalistWins;
    public bool elementalistUnlocked;
    //Gambler
    public int gamblerWins;
    public int gamblerAttempts;
    public bool gamblerunlocked;
    //alchemist
    public int alchemistWins;
    public int alchemistAttempts;
    public bool alchemistUnlocked;
    //champion
    public int championWins;
    public int championAttempts;
    public bool championUnlocked;
    //farmer
    public int farmerwins;
    public int farmerAttempts;
    public bool farmerUnlocked;


    /// <summary>
    /// Counters that add up across all runs.
    /// </summary>
    public int goldSpent;
    public int goldEarned;
    public int hexTraveled;
    public int campsDefeated;
    public int citiesVisited;
    public int eventsVisited;
    public int fightsStarted;
    public int enemiesDefeated;
    public int undeadDefeated;
    public int lostFights;
    /// <summary>
    /// Times are stored as floats, unlike the integer counters above.
    /// </summary>
    public float overallTime;
    public float bestTime;

    //Card Discovery
    public int unlockedCards;
    /// <summary>
    /// Each discovery group stores the same four values: a count, a level, an exp value and a
    /// completion flag.
    /// </summary>
    public int cardLevel;
    public int cardExp;
    public bool collectedAllCards;

    //Potion Discovery
    public int unlockedPotions;
    public int potionLevel;
    public int potionExp;
    public bool collecedallPotions;

    //Item Discovery
    public int unlockedItems;
    public int itemLevel;
    public int itemExp;
    public bool collectedallItems;

    //Event Discovery
    public int unlockedEvents;
    public int eventLevel;
    public int eventExp;
    public bool collectedAllEvents;

    //Enemy Discovery
    public int unlockedmobs;
    public int mobLevel;
    public int mobExp;
    public bool collectedallMobs;

    //Camp Discovery
    public int unlockedCamps;
    public int campLevel;
    public int campExp;
    public bool collectedAllCamps;

    /// <summary>
    /// Holds entries of type OdysseyStats.
    /// </summary>
    public List<OdysseyStats> odysseyStats;
}

/// <summary>
/// Each category in the database is saved as its own list of strings.
/// </summary>
[System.Serializable]
public class SaveDBProgress
{
    //Locked Cards
    public List<string> commonCards;
    public List<string> uncommonCards;
    public List<string> rareCards;
    public List<string> ultraRarecards;
    public List<string> OneShotCards;
    public List<string> lockedCards;
    /// <summary>
    /// A second set of six card lists that repeats the names above with a P suffix.
    /// </summary>
    public List<string> commonCardsP;
    public List<string> uncommonCardsP;
    public List<string> rareCardsP;
    public List<string> ultraRarecardsP;
    public List<string> OneShotCardsP;
    public List<string> lockedCardsP;

    //Locked Items
    public List<string> commonItem;
    public List<string> uncommonItem;
    public List<string> rareItem;
    public List<string> ultrarareItem;
    public List<string> headItem;
    public List<string> offhandItem;
    public List<string> mainhandItem;
    public List<string> chestItem;
    public List<string> ringItem;
    public List<string> neckItem;
    public List<string> artifactItem;
    public List<string> lockedItems;

    //Locked Classes
    public List<string> unlockedClass;
    public List<string> lockedClass;

    //Locked Events
    public List<string> unlockedEvents;
    public List<string> lockedEvents;

    //Levels
    public List<string> level0;
    public List<string> level1;
    public List<string> level2;
    public List<string> level3;
    public List<string> level4;
    public List<string> camps;
    public List<string> lost;
    public List<string> boss;

    public List<string> LockedEnemies;
    public List<string> campsLocked;
    public List<string> bossLocked;

}

/// <summary>
/// Three completion flags for one trial, one for each difficulty.
/// </summary>
[System.Serializable]
public class TrialInfo
{
    public bool easyBeat;
    public bool medBeat;
    public bool hardBeat;
}

[System.Serializable]
public class SaveTrialProgress
{
    /// <summary>
    /// The list field has the same name as its element type, which C# allows.
    /// </summary>
    public List<TrialInfo> TrialInfo;
}

#endregion
