/*
 * Damage card dealing 3 × (arcana × power) + 25 to the enemy through Damager, then removing
 * itself.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;



public class BlessedWeapon : MonoBehaviour, IplayableCard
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


        // The total was recomputed just above, so stat changes since the description was built are
        // reflected.
        Damager.EnemyDamage(totalValue);

        Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // The product is taken before tripling: arcana 2 and power 3 give 3 × 6 + 25 = 43.
        totalValue = (3 * (PlayerManager.instance.playerStats.playerArcana * PlayerManager.instance.playerStats.playerPower)) + 25;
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
