/*
 * Enemy card that damages the player and heals the enemy by the same arcana-scaled amount, then
 * destroys itself.
 */
using UnityEngine;

public class SiphonSoul : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() +" damage;" +
                        "\n<b>Heal</b> " + totalValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyHeal(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyArcana 2 gives 20 damage and 20 healing. Both calls use the one stored value, so
        // the two amounts always match.
        totalValue = 6 * GameManager.instance.currentEnemy.enemyArcana + 8;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
