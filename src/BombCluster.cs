/*
 * A card that, when played, moves itself into the player's status effect area as a one-round
 * effect box. When StartPlayerTurn is called, it builds three cards from the bomb asset and then
 * destroys itself. The on-screen card objects and the hand list are filled in the same loop.
 */
using UnityEngine;

public class BombCluster : MonoBehaviour, IplayableCard
{
    public CardScriptableObject bomb;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        string text = "Add 3 Bomb cards to hand next turn;" + "\n<b>Consumed</b>";
        return text;
    }

    public void UseCard(bool player)
    {
        // Reparenting keeps the object alive as a visible effect box instead of destroying it on
        // play.
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add 3 Bomb cards to hand next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void StartPlayerTurn()
    {
        for (int i = 0; i < 3; i++)
        {
            // Each pass creates a card object, queues it in cardsQ and builds it from bomb, then
            // adds the same asset to playerHand, so the visible cards and the hand list grow
            // together. This local variable hides the thisCard property.
            GameObject thisCard = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            FightManager.instance.cardsQ.Enqueue(thisCard);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, bomb);
            PlayerManager.instance.playerStats.playerHand.Add(bomb);
        }

        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
