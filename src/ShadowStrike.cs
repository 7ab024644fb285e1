/*
 * A player attack card that deals damage through Damager from expertise plus power, recomputed
 * before each description and use.
 */
using UnityEngine;

public class ShadowStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 2 and power 3 give (2+3)*3+8 = 23 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerPower) * 3 + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
