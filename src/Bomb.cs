/*
 * Player-only attack that deals damage to the enemy through Damager and then destroys its object.
 * The damage is based on Expertise, and the description adds the consumed note.
 */
using UnityEngine;

public class Bomb : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + ";\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise plus 7, so expertise 5 gives 12 damage. GetCardDescription calls this first,
        // so the text shows the same figure.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 7;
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
