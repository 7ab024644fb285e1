using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Asset holding the live run state of the player; PlayerManager and the scenes' Inspector fields
/// point at the same asset, and cards and events change its fields directly.
/// </summary>
[CreateAssetMenu(fileName = "PlayerStats", menuName = "Player/PlayerStats")]
public class PlayerStats : ScriptableObject
{
    //Class and portrait
    public ClassScriptableObject classSelected;
    public Sprite playerImage;
    public GameObject startingHex;

    //Decks
    public List<CardScriptableObject> playerDeck;
    public List<CardScriptableObject> playerDraw;
    public List<CardScriptableObject> playerDiscard;
    public List<CardScriptableObject> playerHand;
    public List<CardScriptableObject> potionDeck;
    public List<CardScriptableObject> potionsAvailable;

    /// <summary>
    /// Seven slots indexed by (int)EquipmentSlot; null is an empty slot.
    /// </summary>
    public List<EquipmentScriptableObject> playerEquipment;
    public List<EquipmentScriptableObject> equipmentInventory;
    public List<EquipmentScriptableObject> survivalEquipment;
    public List<BoonScriptableObject> boons;
    public List<string> collectorCount;

    //Health and energy
    public int maxHealth;
    public int currentHealth;
    public int maxEnergy;
    public int currentEnergy;
    public int extraEnergy;
    public int handSize;

    //Defense
    public int playerArmor;

    //Stats
    public int playerPower;
    public int playerArcana;
    public int playerExpertise;
    /// <summary>
    /// In-fight working copies of the three stats; they start equal to the base stats.
    /// </summary>
    public int playerPowerModifier;
    public int playerArcanaModifier;
    public int playerExpertiseModifier;
    public int playerVitality;
    public int playerLuck;

    //Gold
    public int playerGold;
    /// <summary>
    /// Fraction taken off shop prices: 0.25 is 25 percent.
    /// </summary>
    public float playerDiscount;

    public float difficulty;

    //Card Effects
    public int poisonAmount, exposeAmount, burnAmount, frostAmount;
    public bool isStunned;
    public bool permFortify;
    public int fortifyAmount;
    public bool saveShields;
    public int weakenedAmount, strengthenAmount, bolsterAmount;
    public bool hasCritical;
    public int criticalChance, bleedAmount, evasionAmount, leechAmount, shockAmount, deflectAmount, regenAmount;
    public int charmedEffect;
    /// <summary>
    /// Fractions of the amount removed: 0 means no reduction and 1 removes everything.
    /// </summary>
    public float damageMitigation, healReduction;
    public int reinforceAmount;
    public bool canAttack = true, canDefend = true, canHeal = true;

    //Run counters
    public int gameStatHexTraveled;
    public int gameStatHexLost;
    public int gameStatCampsDefeated;
    public int fights;
    public int dragonsKilled;
    public int churchesDestroyed;
    public int assassinatesPerform;
    public int runAways;

    //Item counters
    public int mysteriousEggCount;
    public int thunderOrbcount;
    public int oyroborosCount;
    public int ringOfPunishmentCount;
    public int hunterOfDarknessCount;
    public int victoryRing;
    public int shadowSkinTunic;
    public int trainingManual;
    public int transfusionGlove;

    //Flags
    public bool innDiscount;
    public bool hasKingDiscount;
    public bool canReroll;
    public bool hasNegativeBoon;

    /// <summary>
    /// -1 means no class power yet; 0, 1 and 2 pick classPower, classPowerTwo and classPowerThree.
    /// </summary>
    public int powerLevel;
    public bool hasPurchasedPower;

    /// <summary>
    /// Stat points bought at the trainer, per hex level and stat.
    /// </summary>
    public int level1PowBought, level1ArcBought, level1ExpBought;
    public int level2PowBought, level2ArcBought, level2ExpBought;
    public int level3PowBought, level3ArcBought, level3ExpBought;
    public int level4PowBought, level4ArcBought, level4ExpBought;
    public int level5PowBought, level5ArcBought, level5ExpBought;
}
