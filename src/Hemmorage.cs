/*
 * An attack card with two power-scaled damage amounts, choosing the larger one when the current
 * enemy has any expose. GetTotal fills both fields, so it must run before either amount is read.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class Hemmorage : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\nDeal " + secondaryValue.ToString() + " damage instead if enemy is exposed";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // A zero expose amount means not exposed; any other value, including a negative one, takes
        // the secondary branch.
        if (GameManager.instance.currentEnemy.exposeAmount == 0)
        {
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            Damager.EnemyDamage(secondaryValue);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 4 gives a base of 12 + 12 = 24 and an exposed amount of 20 + 40 = 60.
        totalValue = 12 + 3 * PlayerManager.instance.playerStats.playerPower;
        secondaryValue = 5 * PlayerManager.instance.playerStats.playerPower + 40;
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
