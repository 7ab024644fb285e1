using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

/// <summary>
/// An attack card that deals power-scaled damage and then puts a new card into the hand. It spawns
/// a card object from the fight's card builder under the card holder, queues it and builds it from
/// the consumedMultiSlash asset. The same asset is added to the player's hand list, so the copy is
/// that variant rather than this card.
/// </summary>
public class MultiSlash : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Card data used for the added copy; it must be assigned for BuildCard and the hand entry to
    /// work.
    /// </summary>
    public CardScriptableObject consumedMultiSlash;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\nAdd a copy of Multi Slash to hand";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);

        GameObject spawnCard = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
        // The object is queued before it is built, keeping the queue in the order cards were
        // spawned.
        FightManager.instance.cardsQ.Enqueue(spawnCard);

        spawnCard.GetComponent<CardBuilder>().BuildCard(true, consumedMultiSlash);
        PlayerManager.instance.playerStats.playerHand.Add(consumedMultiSlash);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 4 gives 8 + 12 = 20.
        totalValue = 8 + 3 * PlayerManager.instance.playerStats.playerPower;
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
