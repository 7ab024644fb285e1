/*
 * A card used by either side that deals damage and moves gold. Played by the player, it deals
 * expertise-based damage and adds gold to the player's total and to the progress tally of gold
 * earned. Played by the enemy, it damages the player and removes gold. GetTotal and MonsterTotal
 * fill both values before use.
 */
using UnityEngine;

public class CutPurse : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryVaue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }

        string text = "Deal " + totalValue.ToString() + " damage;" + "\nSteal " + secondaryVaue.ToString() + " gold";
        return (text);
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.EnemyDamage(totalValue);
            // The same amount goes to current gold and to PlayerProgress.goldEarned, so the two
            // stay in step.
            PlayerManager.instance.playerStats.playerGold += secondaryVaue;
            PlayerManager.instance.PlayerProgress.goldEarned += secondaryVaue;
        }
        else
        {
            MonsterTotal();
            Damager.PlayerDamage(totalValue);
            // The player can lose more gold than they hold; the check below raises any negative
            // result back to 0. For example, 4 gold minus 7 becomes 0, not -3.
            PlayerManager.instance.playerStats.playerGold -= secondaryVaue;

            if(PlayerManager.instance.playerStats.playerGold <0)
            {
                PlayerManager.instance.playerStats.playerGold = 0;
            }
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // For example, expertise 2 deals 3 + 6 = 9 damage and steals 5 gold.
        totalValue = 3 + PlayerManager.instance.playerStats.playerExpertise * 3;

        secondaryVaue = PlayerManager.instance.playerStats.playerExpertise + 3;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // For example, enemy expertise 1 deals 8 damage and takes 6 gold.
        totalValue = 6 + GameManager.instance.currentEnemy.enemyExpertise * 2;
        secondaryVaue = GameManager.instance.currentEnemy.enemyExpertise + 5;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
