/*
 * Enemy card that deals power-scaled damage and arcana-scaled burn to the player, then destroys
 * itself through RemoveEffect.
 */
using UnityEngine;

public class SearingSlash : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        // totalValue holds the burn and secondaryValue the damage, so MonsterTotal returns the
        // burn amount.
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
        // Example out of game: arcana 2 and power 1 give burn 2*5*0.6 = 6 and damage 14*0.6 = 8.4,
        // rounded to 8.
        totalValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 5 * bossScale);
        secondaryValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower * 14 * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
