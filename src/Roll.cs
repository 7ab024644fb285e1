/*
 * A defense card usable by either side. The player branch adds armor through Damager, the monster
 * branch adds straight to the current enemy's armor, and the description shows the total that
 * matches the flag.
 */
using UnityEngine;

public class Roll : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        // The same flag picks the formula here and in UseCard, so the text matches what is
        // applied.
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string value = "Gain " + totalValue + " defense";
        return value;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.PlayerArmor(totalValue);
        }
        else
        {
            MonsterTotal();
            GameManager.instance.currentEnemy.enemyArmor += totalValue;
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 5 gives (5+10)*2 = 30 for the player, while an enemy with expertise 5 gets
        // only 10 from MonsterTotal.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise + 10) * 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        totalValue = GameManager.instance.currentEnemy.enemyExpertise * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
