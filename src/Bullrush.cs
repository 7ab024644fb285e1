/*
 * A card that turns all of the player's armor into enemy damage and then sets armor to zero.
 */
using UnityEngine;

public class Bullrush : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Remove all player defense;" + "\nDeal damage equal to removed defense";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Damage uses the armor read by GetTotal before it is cleared. Reversing the next two
        // lines would always deal 0. For example, armor 15 deals 15 and then leaves armor at 0.
        Damager.EnemyDamage(totalValue);
        PlayerManager.instance.playerStats.playerArmor = 0;
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerArmor;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {

    }
}
