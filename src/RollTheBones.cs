/*
 * Defines a card that, when used, draws a random card from the ultraRare pool, plays it through
 * FightManager.PlayFakeCard, and destroys itself.
 */
using UnityEngine;

public class RollTheBones : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        string description = "Plays a random Ultra Rare card;\n<b>Consumed</b>";
        return description;
    }

    public void UseCard(bool player)
    {
        CardScriptableObject newCard = CardManager.instance.GetRandomCard("ultraRare");
        FightManager.instance.PlayFakeCard(newCard);
        Destroy(this.gameObject);
        
    }

    /// <summary>
    /// GetTotal and MonsterTotal both return 0, so the card reports no value of its own.
    /// </summary>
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
        Destroy(this.gameObject);
    }
}
