/*
 * Four enemy cards. Horde, RaisetheFallen and TheFleshIsWeak reparent themselves into the player
 * status area and stay as effect boxes whose per-turn method takes health from the player.
 * RaisetheFallen and TheFleshIsWeak first grant armor or deal damage. StandFast is a one-shot
 * armor gain that destroys itself. The lingering ones set thisCard, which DeathKnightPower reads
 * when it looks for the horde keyword.
 */
using UnityEngine;
/// <summary>
/// Spawned by DeathKnightPower rather than played from a hand, and it computes no value: totalValue
/// stays 0 and MonsterTotal returns 0.
/// </summary>
public class Horde : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject horde;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Give player 1 horde status effect";
        return description;
    }

    public void UseCard(bool player)
    {
        // Card data comes from the serialized horde asset, not FightManager.playedCard, since a
        // power creates this object directly.
        thisCard = horde;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        // useLevelTwo picks both this text and the damage in PlayerTurnStart: 10 instead of 5.
        if (GameManager.instance.useLevelTwo)
        {
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Suffer 10 damage at the start of every turn";
        }
        else
        {
            gameObject.GetComponent<EffectBox>().effectDescription.text = "Suffer 5 damage at the start of every turn";
        }

        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerTurnStart()
    {
        if (GameManager.instance.useLevelTwo)
        {
            // Health is lowered directly rather than through Damager.
            PlayerManager.instance.playerStats.currentHealth -= 10;
        }
        else
        {
            PlayerManager.instance.playerStats.currentHealth -= 5;
        }
        // The animation plays after the health loss, whichever amount was taken.
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

public class RaisetheFallen : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\nGive player 1 horde status effect";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Suffer 5 damage at the start of every turn";

        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyArcana 2, armor is 10 × 2 + 102 = 122.
        totalValue = 10 * GameManager.instance.currentEnemy.enemyArcana + 102;
        return totalValue;
    }

    public void PlayerTurnStart()
    {
        // Always 5, whatever useLevelTwo says.
        PlayerManager.instance.playerStats.currentHealth -= 5;
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

public class StandFast : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        // StandFast leaves nothing behind, so it is destroyed right after the armor is added.
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyPower 3, armor is 110 + 30 = 140.
        totalValue = 110 + 10 * GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

public class TheFleshIsWeak : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue + " damage;\nAdd 1 horde";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Storing the played card lets DeathKnightPower's horde keyword scan find this effect.
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Suffer 5 damage at the start of every turn";

        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int MonsterTotal()
    {
        // With enemyPower 3, damage is 66 + 30 = 96.
        totalValue = 66 + 10 * GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    /// <summary>
    /// Takes 5 health directly on each call and, unlike the other horde-style classes here, plays
    /// no effect animation.
    /// </summary>
    public void CheckAttack()
    {
        // Answers the start of the player's turn, as the effect text says.
        PlayerManager.instance.playerStats.currentHealth -= 5;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
