/*
 * Serializable snapshot of a run in progress, kept as public fields so Unity's serializers can
 * read and write it directly. It holds the player's stats, gold and energy, deck, potion,
 * equipment, inventory and boon names, every status-effect counter, hex identifiers and per-hex
 * MapInfo records, run counters, and purchase tallies. Cards, items and hexes are stored as
 * strings rather than asset or object references, so whatever restores the run must turn those
 * names back into objects.
 */
using System.Collections.Generic;

[System.Serializable]
public class AutoSaveWrapper
{
    /// <summary>
    /// One MapInfo entry per hex, each carrying that hex's own shop lists and visit flags.
    /// </summary>
    public List<MapInfo> MapInfo;
    public string playerImage;
    public int currentHealth;
    public int maxEnergy;
    public int playerPower;
    public int playerArcana;
    public int playerExpertise;
    public int playerVitality;
    public int playerLuck;
    public float playerDiscount;
    public int playerGold;
    public int handSize;
    public string classSelected;
    public List<string> playerDeck;
    public List<string> potionDeck;
    public List<string> playerEquipment;
    public List<string> playerInventory;
    public int poisonAmount;
    public int exposeAmount;
    public int burnAmount;
    public int frostAmount;
    public bool isStunned;
    public bool permFortify;
    public int fortifyAmount;
    public bool saveShields;
    public int weakenedAmount;
    public int strengthenAmount;
    public int bolsterAmount;
    public bool hasCritical;
    public int criticalChance;
    public int bleedAmount;
    public int evasionAmount;
    public int leechAmount;
    public int shockAmount;
    public int deflectAmount;
    public int regenAmount;
    /// <summary>
    /// These two flags start true, so a wrapper that never has them assigned leaves the player able
    /// to attack and defend. Every other field starts at its type's default: 0, false or null.
    /// </summary>
    public bool canAttack = true;
    public bool canDefend = true;
    public float damageMitigation;
    public float healReduction;
    public int reinforceAmount;
    public List<string> boons;
    public int gameStatHexTraveled;
    public int gameStatHexLost;
    public int gameStatCampsDefeated;
    public int charmedEffect;
    public int dragonsKilled;
    public int assassinatesPerform;
    public string startingHex;
    public int churchesDestroyed;
    public bool innDiscount;
    public string currentHex;
    public string previousHex;
    public string dungeonHex;
    public string previousDungeonHex;
    public string bossHex;
    public string lastLostHex;
    public List<string> campHexes;
    public List<string> lostHexes;
    public List<string> events;
    public List<string> camps;
    /// <summary>
    /// Stored as a float, unlike the integer counters around it.
    /// </summary>
    public float timeSpentSave;
    public int mysteriousEggCount;
    public int thunderOrbcount;
    public int oyroborosCount;
    public int ringOfPunishmentCount;
    public int hunterOfDarknessCount;
    public int victoryRing;
    public List<string> collectorCount;
    public int shadowSkinTunic;
    public int runAways;
    public float difficulty;
    /// <summary>
    /// One counter for each pairing of level 1 to 5 with Pow, Arc and Exp, fifteen in all.
    /// </summary>
    public int level1PowBought;
    public int level1ArcBought;
    public int level1ExpBought;
    public int level2PowBought;
    public int level2ArcBought;
    public int level2ExpBought;
    public int level3PowBought;
    public int level3ArcBought;
    public int level3ExpBought;
    public int level4PowBought;
    public int level4ArcBought;
    public int level4ExpBought;
    public int level5PowBought;
    public int level5ArcBought;
    public int level5ExpBought;
    public string mapName;
    public string trialName;
    public string odysseyName;
    public int score;
    public int trainingManual;
    public int fightsStarted;
    public int playerPowerLevel;
    public bool hasBoughtPower;
}
