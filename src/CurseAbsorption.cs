/*
 * Clears damage-over-time and debuff amounts from the player and, during a fight, from the current
 * enemy, then heals the player and raises updateEvent so listeners can refresh. The clearing
 * happens inside GetTotal, so calling it has side effects. UseCard depends on that call to cleanse
 * before healing and raising the event. GetNum reads the same fields without changing them, and
 * GetCardDescription calls it. The description text itself is fixed and does not use the value
 * GetNum computes.
 */
using UnityEngine;

public class CurseAbsorption : MonoBehaviour, IplayableCard
{
    public GameEvent updateEvent;
    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Holds either the heal amount set by GetTotal or the running sum built by GetNum, depending
    /// on which ran last.
    /// </summary>
    private int val;

    public string GetCardDescription(bool player)
    {
        GetNum();
        string customDescription = "<b>Cleanse</b> all cleansable negative status effects from player and enemy;\n<b>Heal</b> 40";
        return customDescription;

    }

    public void UseCard(bool player)
    {
        // This call does the cleansing and leaves val at 40; the heal below uses that value.
        GetTotal();
        Damager.PlayerHeal(val);
        updateEvent.Raise();
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // The sum starts at zero, and each player amount that is not zero is added and then reset
        // to 0.
        val = 0;
        if (PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            val += PlayerManager.instance.playerStats.poisonAmount;
            PlayerManager.instance.playerStats.poisonAmount = 0;

        }

        if (PlayerManager.instance.playerStats.exposeAmount != 0)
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

        // Enemy amounts are only read and cleared when a fight is running and an enemy exists;
        // otherwise only the player is cleansed.
        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            if (GameManager.instance.currentEnemy.poisonAmount != 0)
            {
                val += GameManager.instance.currentEnemy.poisonAmount;
                GameManager.instance.currentEnemy.poisonAmount = 0;

            }

            if (GameManager.instance.currentEnemy.exposeAmount != 0)
            {
                val += GameManager.instance.currentEnemy.exposeAmount;
                GameManager.instance.currentEnemy.exposeAmount = 0;

            }

            if (GameManager.instance.currentEnemy.burnAmount != 0)
            {
                val += GameManager.instance.currentEnemy.burnAmount;
                GameManager.instance.currentEnemy.burnAmount = 0;

            }

            if (GameManager.instance.currentEnemy.frostAmount != 0)
            {
                val += GameManager.instance.currentEnemy.frostAmount;
                GameManager.instance.currentEnemy.frostAmount = 0;

            }


            if (GameManager.instance.currentEnemy.weakenedAmount != 0)
            {
                val += GameManager.instance.currentEnemy.weakenedAmount;
                GameManager.instance.currentEnemy.weakenedAmount = 0;

            }

            if (GameManager.instance.currentEnemy.bleedAmount != 0)
            {
                val += GameManager.instance.currentEnemy.bleedAmount;
                GameManager.instance.currentEnemy.bleedAmount = 0;

            }

            if (GameManager.instance.currentEnemy.shockAmount != 0)
            {
                val += GameManager.instance.currentEnemy.shockAmount;
                GameManager.instance.currentEnemy.shockAmount = 0;

            }
        }
        // The sum gathered above is replaced here, so the heal is 40 however much was cleared. For
        // example, player poison 3 and enemy burn 5 sum to 8, then val becomes 40.
        val = 40;
        return val;
    }

    /// <summary>
    /// Adds every nonzero status amount of the player and, during a fight, of the enemy onto val's
    /// current value and doubles the total, changing no status. For example, val 0, poison 3 and
    /// enemy bleed 2 give (3 + 2) × 2 = 10.
    /// </summary>
    public void GetNum()
    {
        if (PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            val += PlayerManager.instance.playerStats.poisonAmount;

        }

        if (PlayerManager.instance.playerStats.exposeAmount != 0)
        {
            val += PlayerManager.instance.playerStats.exposeAmount;

        }

        if (PlayerManager.instance.playerStats.burnAmount != 0)
        {
            val += PlayerManager.instance.playerStats.burnAmount;

        }

        if (PlayerManager.instance.playerStats.frostAmount != 0)
        {
            val += PlayerManager.instance.playerStats.frostAmount;

        }


        if (PlayerManager.instance.playerStats.weakenedAmount != 0)
        {
            val += PlayerManager.instance.playerStats.weakenedAmount;

        }

        if (PlayerManager.instance.playerStats.bleedAmount != 0)
        {
            val += PlayerManager.instance.playerStats.bleedAmount;

        }

        if (PlayerManager.instance.playerStats.shockAmount != 0)
        {
            val += PlayerManager.instance.playerStats.shockAmount;

        }

        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            if (GameManager.instance.currentEnemy.poisonAmount != 0)
            {
                val += GameManager.instance.currentEnemy.poisonAmount;

            }

            if (GameManager.instance.currentEnemy.exposeAmount != 0)
            {
                val += GameManager.instance.currentEnemy.exposeAmount;

            }

            if (GameManager.instance.currentEnemy.burnAmount != 0)
            {
                val += GameManager.instance.currentEnemy.burnAmount;

            }

            if (GameManager.instance.currentEnemy.frostAmount != 0)
            {
                val += GameManager.instance.currentEnemy.frostAmount;

            }


            if (GameManager.instance.currentEnemy.weakenedAmount != 0)
            {
                val += GameManager.instance.currentEnemy.weakenedAmount;

            }

            if (GameManager.instance.currentEnemy.bleedAmount != 0)
            {
                val += GameManager.instance.currentEnemy.bleedAmount;

            }

            if (GameManager.instance.currentEnemy.shockAmount != 0)
            {
                val += GameManager.instance.currentEnemy.shockAmount;

            }
        }
        val = val * 2;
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
