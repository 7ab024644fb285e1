/*
 * Enemy attack card dealing twice the enemy's power plus 12 to the player, recomputed for both the
 * description and the play before the object is destroyed.
 */
using UnityEngine;

public class BearClaws : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Power 3 gives 2 * 3 + 12 = 18; expertise has no effect here.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyPower + 12;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
