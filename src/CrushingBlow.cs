/*
 * A card used by either side. The player version deals power-based damage to the enemy. The enemy
 * version uses the current enemy's power to damage the player. Both then apply weakness 1 through
 * EffectManager, passing the same side flag, and the card destroys itself.
 */
using UnityEngine;

public class CrushingBlow : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        // The player flag chooses which formula fills totalValue, so the text matches whoever
        // holds the card.
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }

        string text = "Deal " + totalValue.ToString() + " damage;" + "\n<b>Weakness</b> 1";
        return (text);
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
        }
        // The side flag is passed on unchanged; EffectManager decides from it which side the
        // weakness lands on.
        EffectManager.instance.SetEffect("weaken", player, 1);

        thisCard = FightManager.instance.playedCard;
        Destroy(gameObject);

    }

    public int GetTotal()
    {
        // For example, power 3 deals 12; power 0 deals nothing.
        totalValue = 4 * (PlayerManager.instance.playerStats.playerPower);
        return totalValue;
    }

    public int MonsterTotal()
    {
        // For example, enemy power 2 deals 8 to the player.
        totalValue = 6 + GameManager.instance.currentEnemy.enemyPower;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
