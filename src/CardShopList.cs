/*
 * Editor-serializable pairing of a card asset with its shop price.
 */
using UnityEngine;


[System.Serializable]
public class CardShopList
{
    public CardScriptableObject cardForSale;
    public int cardCost;
}
