/*
 * Deals power-scaled damage and puts a copy of the card asset set in consumedMultiSlash into the
 * hand, both as a queued visual and as hand data. This method destroys the object directly;
 * RemoveEffect has an empty body.
 */
using UnityEngine;

public class MultiSlashConsume : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Card data added to the hand on each play; assigned outside this code, likely in the Unity
    /// inspector.
    /// </summary>
    public CardScriptableObject consumedMultiSlash;

    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Deal " + totalValue + " damage;\nAdd a copy of Multi Slash to hand";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        GameObject cardInstance = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
        FightManager.instance.cardsQ.Enqueue(cardInstance);
        cardInstance.GetComponent<CardBuilder>().BuildCard(true, consumedMultiSlash);
        PlayerManager.instance.playerStats.playerHand.Add(consumedMultiSlash);
        Destroy(gameObject);

    }

    public int GetTotal()
    {
        // Base 8 plus 3 per power point, so power 4 gives 20 damage.
        totalValue = 8 + (3 * PlayerManager.instance.playerStats.playerPower);
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
    }
}
