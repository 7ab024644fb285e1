/*
 * Editor-serializable pairing of an equipment asset with its shop price.
 */
using UnityEngine;


[System.Serializable]
public class EquipmentShopList
{
    public EquipmentScriptableObject cardForSale;
    public int cardCost;
}
