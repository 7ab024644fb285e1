/*
 * Data asset, created from the Items/Equipment asset menu, that describes one piece of equipment;
 * the equipment scripts pass it to BuildArmorBox to fill their status boxes.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Item", menuName = "Items/Equipment")]
public class EquipmentScriptableObject : ScriptableObject
{
    public string equipmentName;
    public string equipmentDescription;
    public Sprite equipmentImage;
    public EquipmentSlot equipmentSlot;
    public CardRarity equipmentRarity;
    public GameObject equipmentObject;
    public List<CardEffectTypes> cardEffects;
    public bool hasOwned;
 
}
