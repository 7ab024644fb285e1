/*
 * Card that damages the enemy by three times the sum of power, expertise and arcana, then passes
 * each nonzero debuff on the player to SetEffect and clears it. Seven playerStats amounts are
 * checked in turn: poison, expose, burn, frost, weakened, bleed and shock. After all of them are
 * handled, the updateEvent GameEvent is raised and the card destroys itself.
 */
using UnityEngine;


public class CleansingStrike : MonoBehaviour, IplayableCard
{
    int totalValue;
    /// <summary>
    /// Raised once at the end of UseCard, after every debuff amount has been cleared.
    /// </summary>
    public GameEvent updateEvent;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();
        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effectDescription = LocalMan.instance.ToTranslate("CleansingStrikeDesc", false, 0);

        string description = damageDescription + ";\n" + effectDescription;

        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        Damager.EnemyDamage(totalValue);

        // Each block passes the amount to SetEffect before zeroing it, so the effect receives the
        // full value; swapping the two lines would pass 0.
        if (PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            EffectManager.instance.SetEffect("poison", true, PlayerManager.instance.playerStats.poisonAmount);
            PlayerManager.instance.playerStats.poisonAmount = 0;
        }

        if (PlayerManager.instance.playerStats.exposeAmount != 0)
        {
            EffectManager.instance.SetEffect("expose", true, PlayerManager.instance.playerStats.exposeAmount);
            PlayerManager.instance.playerStats.exposeAmount = 0;
        }

        if (PlayerManager.instance.playerStats.burnAmount != 0)
        {
            EffectManager.instance.SetEffect("burn", true, PlayerManager.instance.playerStats.burnAmount);
            PlayerManager.instance.playerStats.burnAmount = 0;
        }

        if (PlayerManager.instance.playerStats.frostAmount != 0)
        {
            EffectManager.instance.SetEffect("frost", true, PlayerManager.instance.playerStats.frostAmount);
            PlayerManager.instance.playerStats.frostAmount = 0;
        }

        if (PlayerManager.instance.playerStats.weakenedAmount != 0)
        {
            // The stat is weakenedAmount but the effect key is "weaken".
            EffectManager.instance.SetEffect("weaken", true, PlayerManager.instance.playerStats.weakenedAmount);
            PlayerManager.instance.playerStats.weakenedAmount = 0;
        }

        if (PlayerManager.instance.playerStats.bleedAmount != 0)
        {
            EffectManager.instance.SetEffect("bleed", true, PlayerManager.instance.playerStats.bleedAmount);
            PlayerManager.instance.playerStats.bleedAmount = 0;
        }

        if (PlayerManager.instance.playerStats.shockAmount != 0)
        {
            EffectManager.instance.SetEffect("shock", true, PlayerManager.instance.playerStats.shockAmount);
            PlayerManager.instance.playerStats.shockAmount = 0;
        }

        // Raised after the zeroing, so listeners read the cleared amounts.
        updateEvent.Raise();
        Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // Power 1, expertise 2 and arcana 3 give 3 × 6 = 18 damage.
        totalValue = 3 * (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise + PlayerManager.instance.playerStats.playerArcana);
        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
