/*
 * An enemy card that gives the same stat boost as FullMoon, raising the enemy's power, arcana and
 * expertise modifiers equally before destroying itself. WerewolfPower adds this card in place of
 * FullMoon for the level-two boss, and its description has no Consumed tag.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class fullMoonTwo : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Increase all stats by " + totalValue.ToString();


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
            // In a game the boost is the hex level plus 2, so level 1 gives 3; outside a game it
            // is a fixed 4.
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
