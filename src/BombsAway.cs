/*
 * Damage card dealing 3 × expertise + 18 to the enemy, then passing the bombCard asset to
 * CardtoDraw three times before removing itself.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;



public class BombsAway : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Set in the inspector; the same asset is passed on each of the three calls, so all of them
    /// refer to one CardScriptableObject.
    /// </summary>
    public CardScriptableObject bombCard;


    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string damageDescription = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string bombDescription = LocalMan.instance.ToTranslate("BombsAwayDesc", false, 0);

        string description = damageDescription + ";\n" + bombDescription;
        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();

        Damager.EnemyDamage(totalValue);

            for (int i = 0; i < 3; i++)
            {
                FightManager.instance.CardtoDraw(bombCard);
            }
            Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // Expertise 4 gives 4 × 3 + 18 = 30 damage.
        totalValue = (PlayerManager.instance.playerStats.playerExpertise * 3) + 18;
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
