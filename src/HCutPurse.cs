/*
 * Enemy card that damages the player and takes 55 gold, never leaving gold below zero. The object
 * is destroyed after use.
 */
using UnityEngine;

 public class HCutPurse: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// highway man card
    /// deals dmg and player loses gold
    /// </summary>
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryVaue;


    public string GetCardDescription(bool player)
    {
        // When player is true, only GetTotal runs, and it sets no field. The text then shows the
        // values left by the last MonsterTotal call, or 0 if it has not run yet.
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string returnMe = "Deal " + totalValue.ToString() + " damage;\n" + "Steal " + secondaryVaue.ToString()+" gold";

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        PlayerManager.instance.playerStats.playerGold -= secondaryVaue;

        // Example: 30 gold minus 55 is -25, which is clamped here to 0.
        if (PlayerManager.instance.playerStats.playerGold < 0)
        {
            PlayerManager.instance.playerStats.playerGold = 0;
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: expertise 3 gives 25 + 6 = 31 damage.
        totalValue = 25 + 2 * GameManager.instance.currentEnemy.enemyExpertise;
        secondaryVaue = 55;

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
