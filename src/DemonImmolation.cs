/*
 * Enemy card whose only effect is burning the player. The amount is recomputed from enemy stats on
 * every description and every use.
 */
using UnityEngine;

public class DemonImmolation : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "<b>Burn</b> " + totalValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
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
        // The flat 40 sets a floor: with arcana and power both 0, the burn out of game is still
        // 40*0.6 = 24.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower + 40) * bossScale);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
