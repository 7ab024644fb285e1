/*
 * A card with two damage values from power. It deals the larger value when the current enemy's
 * health is below half its maximum and the smaller one otherwise, then destroys itself.
 */
using UnityEngine;

public class CoupDeGrace : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Deal " + totalValue.ToString() + " damage;" + "\nDeal " + secondValue.ToString() + " damage instead if enemy is below half health;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        GetTotal();

        // With maxEnemyHealth 100 the threshold is 50. Health 49 takes the higher value, and
        // health exactly 50 takes the normal one, because the test is strictly below.
        int checkVal = Mathf.RoundToInt(GameManager.instance.currentEnemy.maxEnemyHealth/2);

        if(GameManager.instance.currentEnemy.enemyHealth < checkVal)
        {
            Damager.EnemyDamage(secondValue);
        }
        else
        {
            Damager.EnemyDamage(totalValue);
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // For example, power 0 gives 180 normally and 240 below half health; each point of power
        // adds 6 and 8 to these.
        totalValue = 6 * (PlayerManager.instance.playerStats.playerPower + 30);

        secondValue = 8 * (PlayerManager.instance.playerStats.playerPower + 30);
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
