/*
 * Card that deals stat-scaled damage and adds poison only if the enemy already carries some, then
 * destroys its own object.
 */
using UnityEngine;

public class AdderBite : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage;\n";
        string xPart2 = "If enemy has poison, add <b>Poison</b> " + secondValue.ToString();

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // The poison check runs after the damage is dealt, so the bonus depends on the enemy's
        // poison amount at that point; an amount of zero skips it.
        if (GameManager.instance.currentEnemy.poisonAmount != 0)
        {
            EffectManager.instance.SetEffect("poison", true, secondValue);
        }

        //remove object
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Example: power 2 and expertise 3 give 2*3*2+30 = 42 damage and 3*3 = 9 poison.
        totalValue = (PlayerManager.instance.playerStats.playerPower * PlayerManager.instance.playerStats.playerExpertise *2) + 30;
        secondValue = PlayerManager.instance.playerStats.playerExpertise * 3;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
