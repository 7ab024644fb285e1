/*
 * Deals damage from the product of the player's three stats, each raised by one so a zero stat
 * does not cancel the rest. Both the description and the play recompute the value first.
 */
using UnityEngine;

public class OneForAll : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + totalValue + " damage";
        return customDescription;

    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 2, expertise 3 and arcana 4 give 3 × 4 × 5 = 60, halved to 30. Mathf.RoundToInt
        // sends .5 to the even neighbour, so a product of 27 gives 14 and 45 gives 22.
        totalValue = Mathf.RoundToInt((((PlayerManager.instance.playerStats.playerPower + 1) * (PlayerManager.instance.playerStats.playerExpertise + 1)) * (PlayerManager.instance.playerStats.playerArcana + 1)) * 0.5f);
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
