/*
 * Enemy card that damages the player, then gives the enemy armor, both scaled by arcana, and then
 * destroys itself.
 */
using UnityEngine;

public class TidalWave : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" +
                    "\nGain " + secondaryValue.ToString() + " defense";
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyArcana 3 gives 22 damage and 16 defense. Each extra point of arcana adds 4 damage
        // but only 2 defense.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyArcana + 10;
        secondaryValue = 10 + 2 * GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
