/*
 * Heavy damage card with a large base, power doubled plus 36. The value is recomputed before the
 * text and before Damager.EnemyDamage, and then the object is destroyed.
 */
using UnityEngine;

public class PowerSwing : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string description;
        description = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        return description;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Multiplication binds first, so power 2 gives 2*2+36 = 40.
        totalValue = PlayerManager.instance.playerStats.playerPower * 2 + 36;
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
