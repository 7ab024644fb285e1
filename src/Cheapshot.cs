/*
 * Damage card dealing twice the player's power plus 12 to the enemy through Damager, then removing
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Cheapshot : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);

        string description = damageDescription;
        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();


            // Uses the total just recomputed by GetTotal, not the value shown in the last
            // description.
            Damager.EnemyDamage(totalValue);


            Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // Power is added to itself, so power 4 gives 4 + 4 + 12 = 20.
        totalValue = PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerPower + 12;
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
