/*
 * A card that deals damage scaled by power and arcana, then empties the player's poison, expose,
 * burn, frost, weakened, bleed and shock counters into one sum. It applies that sum to the enemy
 * as bleed. UseCard runs GetTotal first so damage reflects current stats, raises updateEvent so
 * listeners refresh after the counters change, and then destroys the card object.
 */
using UnityEngine;

public class BloodyVengence : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public GameEvent updateEvent;
    /// <summary>
    /// Running sum of the negative effect amounts taken from the player in UseCard; it starts at
    /// zero for a fresh card object.
    /// </summary>
    private int val;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Deal " + totalValue.ToString() + " damage;" + "\nTransfer all cleansabele negative effects to enemy as bleed;" + "\n<b>Consumed</b>";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        
        // Each of the seven counters is added to val and then set to zero, so the amount moves
        // rather than being copied. For example, poison 3 and burn 4 give val 7 and leave both
        // counters at 0.
        if (PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            val += PlayerManager.instance.playerStats.poisonAmount;
            PlayerManager.instance.playerStats.poisonAmount = 0;
        }

        if(PlayerManager.instance.playerStats.exposeAmount != 0)
        {
            val += PlayerManager.instance.playerStats.exposeAmount;
            PlayerManager.instance.playerStats.exposeAmount = 0;
        }

        if (PlayerManager.instance.playerStats.burnAmount != 0)
        {
            val += PlayerManager.instance.playerStats.burnAmount;
            PlayerManager.instance.playerStats.burnAmount = 0;
        }
          
        if (PlayerManager.instance.playerStats.frostAmount != 0)
        {
            val += PlayerManager.instance.playerStats.frostAmount;
            PlayerManager.instance.playerStats.frostAmount = 0;
        }

        if (PlayerManager.instance.playerStats.weakenedAmount != 0)
        {
            val += PlayerManager.instance.playerStats.weakenedAmount;
            PlayerManager.instance.playerStats.weakenedAmount = 0;
        }

        if (PlayerManager.instance.playerStats.bleedAmount != 0)
        {
            val += PlayerManager.instance.playerStats.bleedAmount;
            PlayerManager.instance.playerStats.bleedAmount = 0;
        }

        if (PlayerManager.instance.playerStats.shockAmount != 0)
        {
            val += PlayerManager.instance.playerStats.shockAmount;
            PlayerManager.instance.playerStats.shockAmount = 0;
        }

        // Bleed is applied even when val is 0, so the call happens on every use.
        EffectManager.instance.SetEffect("bleed", true, val);

        // Raised after the counters are cleared, so anything listening sees the emptied values.
        updateEvent.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // For example, power 2 and arcana 1 give 5 * (3 + 2 + 1) = 30 damage.
        totalValue = 5 * (3 + PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana);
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
