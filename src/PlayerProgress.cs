using UnityEngine;

/// <summary>
/// Lifetime statistics kept across runs. SaveLoad copies every field to and from
/// SavePlayerProgress, whose keys keep some older spellings (thifAttempts, gamblerunlocked, ...).
/// </summary>
[CreateAssetMenu(fileName = "PlayerProgress", menuName = "Player/PlayerProgress")]
public class PlayerProgress : ScriptableObject
{
    //Paladin
    public int paladinWins;
    public int paladinAttempts;
    public bool paladinUnlocked;
    //wizard
    public int wizardWins;
    public int wizardAttempts;
    //thief
    public int thiefWins;
    public int thiefAttempts;
    //warrior
    public int warriorWins;
    public int warriorAttempts;
    //barbarian
    public int barbarianWins;
    public int barbarianAttempts;
    public bool barbarianUnlocked;
    //assassin
    public int assassinWins;
    public int assassinAttempts;
    public bool assassinUnlocked;
    //elementalist
    public int elementalistWins;
    public int elementalistAttempts;
    public bool elementalistUnlocked;
    //Gambler
    public int gamblerWins;
    public int gamblerAttempts;
    public bool gamblerUnlocked;
    //alchemist
    public int alchemistWins;
    public int alchemistAttempts;
    public bool alchemistUnlocked;
    //champion
    public int championWins;
    public int championAttempts;
    public bool championUnlocked;
    //farmer
    public int farmerWins;
    public int farmerAttempts;
    public bool farmerUnlocked;

    //Run totals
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
    /// Seconds; bestTime 0 means no record yet.
    /// </summary>
    public float overallTime;
    public float bestTime;

    //Card Discovery
    public int unlockedCards;
    public int cardLevel;
    public int cardExp;
    public bool collectedAllCards;

    //Potion Discovery
    public int unlockedPotions;
    public int potionLevel;
    public int potionExp;
    public bool collectedallPotions;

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
    public int unlockedMobs;
    public int mobLevel;
    public int mobExp;
    public bool collectedAllMobs;

    //Camp Discovery
    public int unlockedCamps;
    public int campLevel;
    public int campExp;
    public bool collectedAllCamps;
}
