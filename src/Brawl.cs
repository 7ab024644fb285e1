/*
 * Player attack that deals damage through Damager from half the sum of 4, power and expertise,
 * then destroys its object.
 */
using UnityEngine;

public class Brawl : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Mathf.RoundToInt sends exact halves to the even integer. Power 2 and expertise 3 give
        // 4.5, which becomes 4, while a sum of 11 gives 5.5, which becomes 6.
        totalValue = Mathf.RoundToInt((4 + PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise) * 0.5f );
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        return;
    }
}
