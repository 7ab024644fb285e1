/*
 * Card data asset, created from the editor's Cards/Card menu. CardBuilder reads it to draw a card,
 * and its cardEffectObject supplies the IplayableCard behaviour.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Card", menuName = "Cards/Card")]
public class CardScriptableObject : ScriptableObject
{
    public string cardName;
    public Sprite cardImage;
    public CardRarity cardRarity;
    public int cardCost;
    public bool isAttack;
    public bool isDefend;
    public bool isConsumable;
    public bool isOneShot;
    public string effectDescripion;
    public List<StatsUsed> statsUsed;
    /// <summary>
    /// Must carry a component implementing IplayableCard, because CardBuilder calls
    /// GetCardDescription on it.
    /// </summary>
    public GameObject cardEffectObject;
    public CardType cardType;
    public bool cardHasBeenOwned;
    public List<string> cardKeywords;
    public List<CardEffectTypes> cardEffects;
    public bool notReal;
    public string calculation;
    public string cardSaying;
}
