/*
 * Enemy card that deals power-scaled damage and applies arcana-scaled burn to the player, then
 * destroys itself through RemoveEffect.
 */
using UnityEngine;

public class BlazingInferno : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        // Here totalValue holds the burn and secondaryValue the damage, so MonsterTotal returns
        // the burn amount.
        string description = "Deal " + secondaryValue.ToString() + " damage;\n<b>Burn</b> " + totalValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(secondaryValue);
        EffectManager.instance.SetEffect("burn", false, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossScale = 0.6f;
        if (GameManager.instance.inGame)
        {
            bossScale = FightManager.instance.bossLevel;
        }
        // Example out of game: arcana 3 and power 2 give burn 3*9*0.6 = 16.2, rounded to 16, and
        // damage 2*9*0.6 = 10.8, rounded to 11.
        totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 9 * bossScale);
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 9 * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
