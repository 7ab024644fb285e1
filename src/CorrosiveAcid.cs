/*
 * Player attack that deals damage to the enemy through Damager based on expertise, then destroys
 * its object.
 */
using UnityEngine;

public class CorrosiveAcid : MonoBehaviour, IplayableCard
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
        // Twice expertise plus 8, so expertise 4 gives 16. The description calls this too, so it
        // shows the same figure.
        totalValue = PlayerManager.instance.playerStats.playerExpertise * 2 + 8;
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
