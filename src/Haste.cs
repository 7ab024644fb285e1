/*
 * Grants one energy and draws up to two cards, refilling the draw pile from the discard when it
 * runs out, then destroys itself. The totalValue field is not written anywhere in this class.
 */
using UnityEngine;

public class Haste : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Gain 1 energy;\nDraw 2 cards;\n<b>Consumed</b>";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.currentEnergy += 1;
        // The loop makes two separate draws. The empty check runs on each pass, so a pile holding
        // one card is refilled before the second draw.
        for (int i = 0; i < 2; i++)
        {


            if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
            {
                FightManager.instance.DiscardToDraw();
            }


            // If the pile is still empty after the refill, nothing is drawn on this pass.
            if (!(PlayerManager.instance.playerStats.playerDraw.Count == 0))
            {
                // Each draw builds a card visual from the top card, queues it for FightManager and
                // moves that card data from the draw pile into the hand.
                GameObject cardInstance = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);

                FightManager.instance.cardsQ.Enqueue(cardInstance);

                cardInstance.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);

                PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);



                PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);


            }
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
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
