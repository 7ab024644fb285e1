/*
 * Deals 15 damage per card in the player's hand and destroys itself. The description is fixed
 * text, so only UseCard computes the total.
 */
using UnityEngine;

public class VoidStrike : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        string newDesc = "Deal 15 damage for each card in hand;\n<b>Consumed</b>";

        return newDesc;

    }

    public void UseCard(bool player)
    {
        GetTotal(); //this is for debugging the addCards 


        // Uses the hand count as it stands at the moment of play.
        Damager.EnemyDamage(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        int handSize = PlayerManager.instance.playerStats.playerHand.Count;
        // A hand of 4 gives 60; an empty hand deals 0.
        totalValue = 15 * (PlayerManager.instance.playerStats.playerHand.Count);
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
