/*
 * Attack card usable by either side. The player deals their power plus 12, while the enemy deals a
 * flat 75 and adds bleed 25; the object is destroyed once used.
 */
using UnityEngine;

public class Claws : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // GetTotal and MonsterTotal both write totalValue, so this branch decides which figure the
        // description shows; playerPower 8 gives 8 + 12 = 20.
        if(player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }

        string description = "Deal " + totalValue.ToString() + " damage;" + (player ? "" : "\n<b>Bleed</b> 25");
        return description;
    }

    public void UseCard(bool player)
    {
        if(player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
            EffectManager.instance.SetEffect("bleed", false, 25);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower + 12;
        return totalValue;
    }

    public int MonsterTotal()
    {
        totalValue = 75;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
