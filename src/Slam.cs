/*
 * An enemy card that deals ten times enemy power plus 22 damage to the player. The total is
 * recomputed before both the description and the effect.
 */
using UnityEngine;

public class Slam : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 3 gives 52 damage.
        totalValue = 10 * GameManager.instance.currentEnemy.enemyPower + 22;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
