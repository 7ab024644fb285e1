/*
 * Gives the player armor from arcana and resets every listed negative status on the player's
 * stats. It zeroes the amounts, clears stun and re-enables attacking. It then raises updateEffect
 * so listeners can react before the object is destroyed.
 */
using UnityEngine;

public class ExhumeTheHumours : MonoBehaviour, IplayableCard
{
    private int totalValue;

    /// <summary>
    /// Event raised once all stats are cleared; its value is set from outside this class.
    /// </summary>
    public GameEvent updateEffect;

    public ExhumeTheHumours()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " defense;\nRemove all negative status effects.";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        // The stats are written directly rather than through EffectManager; the event raised below
        // is what signals the change to other code.
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        PlayerManager.instance.playerStats.canAttack = true;
        updateEffect.Raise();
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Arcana 5 gives 15 defense.
        totalValue = 10 + PlayerManager.instance.playerStats.playerArcana;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
