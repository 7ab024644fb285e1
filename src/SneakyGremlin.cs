/*
 * Filler card that a gremlin places in the player's deck after stealing a card. It carries no
 * values, and both playing it and ending its effect only destroy its object.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class SneakyGremlin : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string s = "The Gremlin snatched one of your cards and left you with this... This card is part of your deck for this fight";
        return s;
    }

    public void UseCard(bool player)
    {
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EndEffect()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
