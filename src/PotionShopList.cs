/*
 * Editor-serializable pairing of a potion card asset with its shop price.
 */
using UnityEngine;


[System.Serializable]
public class PotionShopList
{
    public CardScriptableObject cardForSale;
    public int cardCost;
}
