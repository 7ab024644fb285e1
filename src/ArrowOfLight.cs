/*
 * Card that hurts the current enemy by 2 × (arcana + expertise + 5), recomputed from the player's
 * stats each time its description is built or it is played; it has no monster version.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;


public class ArrowOfLight : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();
        string damageDescription = LocalMan.instance.ToTranslate("Suffer_damage", true, totalValue);

        string description = damageDescription;

        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

            // Lowers enemy health directly instead of going through Damager; with arcana 2 and
            // expertise 3 this subtracts 2 × 10 = 20.
            GameManager.instance.currentEnemy.enemyHealth -= totalValue;
            Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        totalValue = 2 * (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise + 5);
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
