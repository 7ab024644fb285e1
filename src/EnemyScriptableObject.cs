/*
 * A data asset, created from the Enemies/enemy menu, that holds one enemy's base stats, card piles
 * and status counters; the card and power classes read and change these fields on the current
 * enemy during a fight.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Enemy", menuName = "Enemies/enemy")]
public class EnemyScriptableObject : ScriptableObject
{
    //Name
    public string enemyName;
    //Description
    public string enemyDescription;
    //Image
    public Sprite enemeImage;
    //Health
    public int maxEnemyHealth;
    public int enemyHealth;

    //Defense
    public int enemyArmor;

    //Power
    public int enemyPower;
    /// <summary>
    /// Stat boosts from FullMoon, fullMoonTwo and WerewolfPower go into the modifier fields, while
    /// the card damage formulas in these files read only the base stat.
    /// </summary>
    public int enemyPowerModifier;

    //Arcana
    public int enemyArcana;
    public int enemyArcanaModifier;

    //Expertise
    public int enemyExpertise;
    public int enemyExpertiseModifier;

    //Vitality
    public int enemyVitality;

    //Gold
    public int goldDrop;

    //Difficulty Rating
    public int difficultyRating;

    //Deck of Cards
    public List<CardScriptableObject> enemyDeck, enemyDraw, enemyDiscard, enemyConsumed;

    //Card Effects
    public PowerScriptableObject enemySkill, levelTwoskill;
    public int poisonAmount, exposeAmount, burnAmount, frostAmount;
    public bool isStunned;
    public int fortifyAmount;
    public bool saveShields;
    public int weakenedAmount, strengthenAmount, bolsterAmount;
    public bool hasCritical;
    public int criticalChance, bleedAmount, evasionAmount, leechAmount, shockAmount, deflectAmount, regenAmount;
    /// <summary>
    /// ChampPower adds 0.1 to damageMitigation each time its SetPower runs.
    /// </summary>
    public float damageMitigation, healReduction;
    public int reinforceAmount;

    public Dialogue dialogue;
    public bool hasFought;

    public bool canAttack = true, canDefend = true;


}
