/*
 * Card that grants the player 4 × (expertise + 12) armor through Damager and then destroys itself.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;


public class DefensiveRoll : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();

        string defenseDescription = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);

        string description = defenseDescription;
        return description;


    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        GetTotal();




            // Uses the total just recomputed, so it matches the current stats.
            Damager.PlayerArmor(totalValue);



            Destroy(gameObject);

    }

    public int GetTotal() /*Get Card total*/
    {
        // The 12 is added before multiplying, so expertise 3 gives 4 × 15 = 60, and even expertise
        // 0 gives 48.
        totalValue = 4 * (PlayerManager.instance.playerStats.playerExpertise + 12);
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
