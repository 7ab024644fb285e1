/*
 * Cards played by the current enemy in the bandit-leader fight, plus that enemy's passive power.
 * Each card's GetCardDescription and UseCard call MonsterTotal first, which scales the enemy's
 * expertise or power by FightManager.bossLevel during a game and by 0.6 otherwise, and caches the
 * results in fields. UseCard then applies armor, damage, healing or a status through Damager and
 * EffectManager. One-shot cards destroy their GameObject, while Bamboozle and PoisonBarbs reparent
 * themselves into a status-effect area and stay. BanditLeaderPower owns an EffectBox whose text it
 * rebuilds, and each enemy turn start it deals damage, adding poison when useLevelTwoBoss is set.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Grants the enemy armor and shocks the player; both amounts come from the same MonsterTotal pass,
/// so the tooltip matches the played effect if stats and bossLevel are unchanged in between.
/// </summary>
public class AfterImage : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Written by MonsterTotal only; the description and UseCard read it rather than MonsterTotal's
    /// return value.
    /// </summary>
    private int totalValue;
    private int secondaryValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {


        // Must run before building the string, because the string reads the cached fields and
        // would otherwise show stale or zero values.
        MonsterTotal();
        string desc = "Gain " + totalValue.ToString() + " defense;\n<b>Shock</b> " + secondaryValue.ToString();
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("shock", false, secondaryValue);
        // One-shot card: the object is destroyed straight after its effect, unlike PoisonBarbs,
        // which stays as a status box.
        Destroy(this.gameObject);

    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Fallback scale used whenever GameManager.inGame is false, so FightManager is not read
        // outside a game.
        float bossLvl = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossLvl = FightManager.instance.bossLevel;
        }
        // Example: expertise 5, power 4, bossLevel 1 gives 45 armor and shock 20; at the 0.6
        // fallback that is round(27)=27 and round(12)=12.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 9f) * bossLvl);
        secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 5f) * bossLvl);
        
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Grants a fixed 50 defense and becomes a lasting status box that keeps the potion button
/// disabled; RemoveEffect is the only place the object is destroyed.
/// </summary>
public class Bamboozle : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Gain 50 defense;\nPotion bag can no longer be accessed this fight";
        return desc;

    }

    public void UseCard(bool player)
    {
        //add effect at top saying no potions anymore
        thisCard = FightManager.instance.playedCard;
        // Moving the object under the player's status area keeps it alive as a visible effect. The
        // round counter is hidden because this effect has no count.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Potion bag can no longer be accessed this fight";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        //disable the potion bag for the player
        FightManager.instance.potionButton.interactable = false;
        // Taking the played card out of the enemy deck stops it from being drawn again from that
        // deck; DraughtOfLife, FleetFootwork and PoisonBarbs do the same.
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
        Damager.EnemyArmor(50);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {

        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// The passive enemy power. SetPower must run before PlayerPlayedCard or StartOfEnemyTurn, because
/// both dereference box, which only SetPower assigns.
/// </summary>
public class BanditLeaderPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    public PowerScriptableObject thisPower;
    /// <summary>
    /// Filled by MonsterTotal; StartOfEnemyTurn reads both fields after refreshing them, so they
    /// are never taken from an earlier turn.
    /// </summary>
    public int totalvalue;
    public int secondary;
    //power that is always active at start of enemys turn

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        // GameObject.Find looks the parent up by name, so a scene object named EnemyPowerArea must
        // exist when SetPower runs.
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        if (GameManager.instance.useLevelTwoBoss)
        {
            box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + MonsterTotal().ToString() + " damage and <b>poison</b> " + secondary.ToString() + " at the start of turn";
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + MonsterTotal().ToString() + " damage at the start of turn";
        }
    }
        //nothing
    public void UpdatePower()
    {
       
    }

    public int MonsterTotal()
    {

        // Unlike the cards, there is no 0.6 fallback: bossLevel is read directly, so this needs
        // FightManager present. Example: expertise 5 and bossLevel 1.2 give round(36)=36 damage.
        totalvalue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * 6f) * FightManager.instance.bossLevel);
        // The division happens on integers before rounding, so expertise 5 gives poison 2, not 3.
        secondary = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyExpertise / 2);
        return totalvalue;
    }

    public void PlayerPlayedCard()
    {

        // Recomputed on every card the player plays, so the displayed damage follows the enemy's
        // current expertise.
        MonsterTotal();
        if (GameManager.instance.useLevelTwoBoss)
        {
            box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + MonsterTotal().ToString() + " damage and <b>poison</b> " + secondary.ToString() + " at the start of turn";
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + MonsterTotal().ToString() + " damage at the start of turn";
        }
    }
        //at start of enemy turn do damage to player and poison if "boss2"
    public void StartOfEnemyTurn()
    {
        MonsterTotal();
        if (GameManager.instance.useLevelTwoBoss)
        {
            box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + MonsterTotal().ToString() + " damage and <b>poison</b> " + secondary.ToString() + " at the start of turn";
            // Uses totalvalue from the MonsterTotal calls just above, not the value computed back
            // in SetPower.
            Damager.PlayerDamage(totalvalue);
            EffectManager.instance.SetEffect("poison", false, secondary);
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = "<b>Deal</b> " + MonsterTotal().ToString() + " damage at the start of turn";
            Damager.PlayerDamage(totalvalue);
        }

    }
}

/// <summary>
/// Heals the enemy once and is consumed. The flat 25 is added before scaling, so even zero
/// expertise heals 25 × bossLevel.
/// </summary>
public class DraughtOfLife : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = " <b>Heal</b> " + totalValue.ToString() + " health;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyHeal(totalValue);
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
        Destroy(this.gameObject);

    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        float bossLvl = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossLvl = FightManager.instance.bossLevel;
        }
        // Example: expertise 5 and bossLevel 1 give (45+25)=70; at the 0.6 fallback, round(42)=42.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 9f) + 25f) * bossLvl);
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Fixed evasion 20 with no scaling. It is removed from the enemy deck and then destroyed through
/// RemoveEffect.
/// </summary>
public class FleetFootwork : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "<b>Evasion</b> 20;\n<b>Consumed</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("evasion", false, 20);
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
        RemoveEffect();
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {

        return 0;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Gives the enemy armor and applies a fixed weakness of 3, independent of the stats.
/// </summary>
public class Net : MonoBehaviour, IplayableCard
{
   
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue.ToString() + " defense;\n<b>Weakness</b> 3";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 3);
        Destroy(this.gameObject);

    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        float bossLvl = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossLvl = FightManager.instance.bossLevel;
        }
        // Example at the 0.6 fallback: expertise 5 gives (60+12)×0.6=43.2, which rounds to 43.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 12f) + 12f) * bossLvl);
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Deals damage once, then stays in the enemy status area as a lasting effect that poisons the
/// player whenever an attack card is played.
/// </summary>
public class PoisonBarbs : MonoBehaviour, IplayableCard
{

    private int totalValue;
    private int secondaryValue;
    /// <summary>
    /// Raised after each poison application so listeners refresh the effect visuals.
    /// </summary>
    public GameEvent updateEffect;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        
        MonsterTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> " + secondaryValue.ToString() + " every attack played";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.enemyStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Poison</b> " + secondaryValue.ToString() + " every attack played";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().PlayedEffect();
        GameManager.instance.currentEnemy.enemyDeck.Remove(FightManager.instance.playedCard);
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        float bossLvl = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossLvl = FightManager.instance.bossLevel;
        }
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyExpertise * 2f) + 6f) * bossLvl);
        // The poison per attack is raw expertise with no boss scaling. It is cached when the card
        // is used and not recomputed in EnemeyAttacked, so later expertise changes do not alter
        // it.
        secondaryValue = (GameManager.instance.currentEnemy.enemyExpertise);
        return totalValue;
    }

    public void StartOfEnemyTurn()
    {
        
       
    }
        //function to get called to check if card was played and update the visuals
    public void EnemeyAttacked()
    {
        // Reads FightManager.playedCard, so the check applies to the most recently played card;
        // non-attacks trigger nothing.
        if (FightManager.instance.playedCard.isAttack == true)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("poison", false, secondaryValue);
            updateEffect.Raise();
        }
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Pure damage card that scales with the sum of power and expertise.
/// </summary>
public class RapidStrikes : MonoBehaviour, IplayableCard
{
    public int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
       

        MonsterTotal();
        string desc = "Deal " + totalValue.ToString() + " damage";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {

        float bossLvl = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossLvl = FightManager.instance.bossLevel;
        }
        // Example: power 4, expertise 5, bossLevel 1 give 9×9=81 damage; at the 0.6 fallback,
        // round(48.6)=49.
        totalValue = Mathf.RoundToInt((9f * (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyExpertise)) * bossLvl);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}

/// <summary>
/// Gives armor from the enemy's power and raises the enemy's power modifier using the player's
/// expose amount.
/// </summary>
public class BloodyFestival : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Gain " + totalValue.ToString() + " defense;\nGain power based off expose stack on player";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // The modifier lives on currentEnemy, so the gain outlasts this card object, which is
        // destroyed on the next line.
        GameManager.instance.currentEnemy.enemyPowerModifier += PlayerManager.instance.playerStats.exposeAmount / 5;
        RemoveEffect();

    }

    public int GetTotal()
    {
        return 0;
        
    }
    public int MonsterTotal()
    {
        float bossLvl = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossLvl = FightManager.instance.bossLevel;
        }

        // Example: power 4 and bossLevel 1 give 16 armor; at the 0.6 fallback, round(9.6)=10.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 4f) * bossLvl);
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
