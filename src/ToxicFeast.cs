/*
 * Enemy card that heals the enemy by the player's current poison and then adds more poison scaled
 * by expertise.
 */
using UnityEngine;

public class ToxicFeast : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "<b>Heal</b> " + totalValue.ToString() + ";\n<b>Poison</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // The heal reads poison before this card adds any, so 5 poison with expertise 3 heals 5
        // and then adds poison 6; an unpoisoned player gives a heal of 0.
        Damager.EnemyHeal(totalValue);
        EffectManager.instance.SetEffect("poison", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        totalValue = PlayerManager.instance.playerStats.poisonAmount;
        secondaryValue = (GameManager.instance.currentEnemy.enemyExpertise * 2);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
