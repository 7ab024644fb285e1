/*
 * Five enemy cards. WeakeningPoison, BleedTheLiving and CommandTheFallen act once and destroy
 * themselves. BlightTheLiving deals damage and heals the enemy by the same amount, then stays in
 * the player status area as a horde effect that takes 5 health at each player turn start.
 * CommandTheFallen counts such horde effects to size its own damage, healing and armor.
 */
using UnityEngine;

public class WeakeningPoison : MonoBehaviour, IplayableCard
{
    private int totalValue, secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\nPlayer is weakened for " + secondaryValue.ToString() + " turns";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyExpertise 5, damage is 25 + 10 = 35. Weaken lasts enemyPower turns, so power 0
        // passes 0 to SetEffect.
        totalValue = 25 + GameManager.instance.currentEnemy.enemyExpertise * 2;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

public class BleedTheLiving : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Expose</b> 20";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Expose is a flat 20, not scaled by any enemy stat.
        EffectManager.instance.SetEffect("expose", false, 20);
        RemoveEffect();
    }

    public int MonsterTotal()
    {
        // With enemyPower 4, damage is 16.
        totalValue = 12 + GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

public class BlightTheLiving : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Heal</b> " + totalValue.ToString() + " health;\nThen add 1 horde";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Healing equals the damage just dealt.
        GameManager.instance.currentEnemy.enemyHealth += totalValue;
        // Storing the played card lets DeathKnightPower's horde keyword scan find this effect.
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
        // With enemyArcana 3, the card deals 8 × 3 + 12 = 36 damage and heals 36.
        totalValue = 8 * GameManager.instance.currentEnemy.enemyArcana + 12;
        return totalValue;
    }

    public void PlayerTurnStart()
    {
        PlayerManager.instance.playerStats.currentHealth -= 5;
        // Same per-turn cost as the other horde effects, fixed at 5.
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}

public class CommandTheFallen : MonoBehaviour, IplayableCard
{
    private int totalValue, hordeAmount;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Proc horde stacks;\n<b>Heal</b> and <b>defend</b> for damage dealt";
        return description;
    }

    public void UseCard(bool player)
    {
        // Reset on each use, so counts do not carry over between plays.
        hordeAmount = 0;
        foreach (Transform search in FightManager.instance.playerStatusEffectArea.transform)
        {
            // Counts children whose EffectBox holds card data carrying the horde keyword; entries
            // with no card data are skipped.
            if(search.gameObject.GetComponent<EffectBox>().thisCard != null)
            {
                if(search.gameObject.GetComponent<EffectBox>().thisCard.cardKeywords.Contains("horde"))
                {
                    hordeAmount++;
                }
            }
        }

        // With 3 hordes, the player takes 9 damage and the enemy gains 55 health and 55 armor;
        // with none, the player takes 0 damage and the enemy gains 40 of each.
        Damager.PlayerDamage(hordeAmount * 3);
        GameManager.instance.currentEnemy.enemyHealth += hordeAmount * 5 + 40;
        // Armor is added straight to enemyArmor, not through Damager.EnemyArmor as other cards do.
        GameManager.instance.currentEnemy.enemyArmor += hordeAmount * 5 + 40;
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
        Destroy(gameObject);
    }
}
