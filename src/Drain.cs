/*
 * Card that, for the player, damages the enemy by 4 × arcana and heals arcana + 10; for a monster,
 * it damages the player by 2 × the enemy's arcana and adds the same amount to the enemy's health.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Drain : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        if (player)
        {
            GetTotal();
        }
        else MonsterTotal();

        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        // MonsterTotal does not set secondaryValue, so the monster's heal text shows whatever
        // value it last held, which is 0 on a new instance.
        string healDescription = LocalMan.instance.ToTranslate("Heal_health", true, secondaryValue);

        string description = damageDescription + ";\n" + healDescription;
        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        if (player)
        {
            GetTotal();


            Damager.EnemyDamage(totalValue);
            Damager.PlayerHeal(secondaryValue);
        }
        else
        {
            MonsterTotal();

            Damager.PlayerDamage(totalValue);
            // The monster heals by raising enemyHealth directly with the damage amount.
            GameManager.instance.currentEnemy.enemyHealth += totalValue;

        }

        Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = PlayerManager.instance.playerStats.playerArcana * 4;
        // Arcana 3 gives 12 damage and 13 healing.
        secondaryValue = PlayerManager.instance.playerStats.playerArcana + 10;
        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        totalValue = GameManager.instance.currentEnemy.enemyArcana * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
