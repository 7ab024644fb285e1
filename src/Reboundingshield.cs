/*
 * Defines equipment that shows an armor box in the player's status area and adds deflect 100 each
 * time StartplayerTurn is called. Equipping and removing do nothing.
 */
using UnityEngine;

public class Reboundingshield : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void StartplayerTurn()
    {
        EffectManager.instance.SetEffect("deflect", true, 100);
    }
}
