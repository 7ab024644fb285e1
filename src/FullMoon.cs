/*
 * An enemy card that raises the current enemy's power, arcana and expertise modifiers by the same
 * amount and destroys itself; during a game the amount follows the current map hex level.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class FullMoon : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Increase all stats by " + totalValue.ToString() + "\n<b>Consumed</b>";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        GameManager.instance.currentEnemy.enemyArcanaModifier += totalValue;
        GameManager.instance.currentEnemy.enemyPowerModifier += totalValue;
        GameManager.instance.currentEnemy.enemyExpertiseModifier += totalValue;
        Destroy(gameObject);
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        if (GameManager.instance.inGame)
        {
            // In a game the boost is the current hex's level plus 2, so hexLevel 3 gives 5;
            // outside a game it is a fixed 4.
            totalValue = MapData.currentHex.GetComponent<HexInfo>().hexLevel + 2;
        }
        else
        {
            totalValue = 4;
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
