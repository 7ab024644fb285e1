/*
 * An attack card whose damage depends on the current enemy's frost. GetTotal computes a base value
 * and a larger value, and UseCard chooses between them when the card is played.
 */
using UnityEngine;

public class ShatteringStrikeCard : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Deal " + totalValue + " damage;\nIf enemy has frost deal " + secondValue + " damage instead";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Any frost amount other than zero picks the larger value.
        if (GameManager.instance.currentEnemy.frostAmount == 0)
        {
            Damager.EnemyDamage(totalValue);
        }
        else
        {
            Damager.EnemyDamage(secondValue);
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 2 and arcana 1 give (2+1+2)*3 = 15 normally and (2+1+2)*5 = 25 against a frosted
        // enemy.
        totalValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 2) * 3;
        secondValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 2) * 5;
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
