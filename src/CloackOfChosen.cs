/*
 * Equipment with no stat change; setting its effect box applies 30 regen through EffectManager
 * instead of building a box.
 */
using UnityEngine;

public class CloackOfChosen : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("regen",true,30);
    }
}
