/*
 * Enemy attack card that deals damage to the player based on the enemy's power, then destroys
 * itself.
 */
using UnityEngine;

public class TreeSmash : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage";
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Power 3 gives 20 + 12*3 = 56 damage.
        totalValue = (20 +(12 * GameManager.instance.currentEnemy.enemyPower));
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
