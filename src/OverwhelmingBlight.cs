/*
 * Card that deals damage equal to twice the sum of the enemy's current poison, expose, burn,
 * frost, weakened, bleed and shock amounts. Outside a game, or with no enemy, GetTotal yields 0,
 * so the description shows 0 damage and using the card calls EnemyDamage with 0.
 */
using UnityEngine;

public class OverwhelmingBlight : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage;\n";
        string xPart2 = "Damaged is based off negative status effects on enemy";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.EnemyDamage(totalValue);

        //remove object
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        // Reset on every call so amounts from an earlier calculation are not added again.
        totalValue = 0;

        if (GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Each amount is added only when it is nonzero, which gives the same sum as adding all
            // of them.
            if (GameManager.instance.currentEnemy.poisonAmount != 0)
            {
                totalValue = totalValue + GameManager.instance.currentEnemy.poisonAmount;
            }
            if (GameManager.instance.currentEnemy.exposeAmount != 0)
            {
                totalValue = totalValue + GameManager.instance.currentEnemy.exposeAmount;
            }
            if (GameManager.instance.currentEnemy.burnAmount != 0)
            {
                totalValue = totalValue + GameManager.instance.currentEnemy.burnAmount;
            }
            if (GameManager.instance.currentEnemy.frostAmount != 0)
            {
                totalValue = totalValue + GameManager.instance.currentEnemy.frostAmount;
            }
            if (GameManager.instance.currentEnemy.weakenedAmount != 0)
            {
                totalValue = totalValue + GameManager.instance.currentEnemy.weakenedAmount;
            }
            if (GameManager.instance.currentEnemy.bleedAmount != 0)
            {
                totalValue = totalValue + GameManager.instance.currentEnemy.bleedAmount;
            }
            if (GameManager.instance.currentEnemy.shockAmount != 0)
            {
                 totalValue = totalValue + GameManager.instance.currentEnemy.shockAmount;
            }
        }

        // Example: poison 4, burn 6 and bleed 3 sum to 13, doubled to 26. totalValue is an int, so
        // the float product is always whole and RoundToInt only converts it back.
        totalValue = Mathf.RoundToInt(totalValue * 2f);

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
