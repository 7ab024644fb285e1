/*
 * Damage card whose base of (power + arcana + 25) × 2 is multiplied by the current enemy's
 * weakened amount during a fight.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CullTheWeakCard : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string bonusDescription = LocalMan.instance.ToTranslate("CullTheWeakDesc", false, 0);

        string description = damageDescription + ";\n" + bonusDescription;
        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        // Recomputed just above, so the enemy's weakened amount at play time is used.
        Damager.EnemyDamage(totalValue);
        Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // Outside a game, or with no current enemy, the multiplier is skipped, so the base amount
        // is shown.
        if(GameManager.instance.inGame && GameManager.instance.currentEnemy != null)
        {
            // Power 2 and arcana 3 give a base of 60; weakened 2 makes it 120, and weakened 0
            // makes it 0.
            totalValue = ((PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 25) * 2) * GameManager.instance.currentEnemy.weakenedAmount;
        }
        else
        {
            totalValue = ((PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 25) * 2);
        }

        return totalValue;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
