/*
 * Enemy attack card that damages the player and gives the enemy armor, both computed by
 * MonsterTotal from the current enemy's stats.
 */
using UnityEngine;

public class CrystalShards : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondary;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\n<b>Gain</b> " + secondary + " defense";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyArmor(secondary);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // With power 3 and arcana 2, damage is 4*(3+2+25) = 120 and defense is 2*8 = 16.
        totalValue = 4 * (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + 25);
        secondary = (GameManager.instance.currentEnemy.enemyArcana * 8);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
