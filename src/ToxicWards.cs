/*
 * Enemy card that gives the enemy armor from arcana plus expertise and poisons the player from
 * arcana.
 */
using UnityEngine;

public class ToxicWards : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Poison</b> " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("poison", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Arcana 2 and expertise 3 give (2+3)*7 = 35 defense and poison 2+4 = 6.
        totalValue = (GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise) * 7;

        secondaryValue = GameManager.instance.currentEnemy.enemyArcana + 4;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
