/*
 * Equipment with no stat change; setting its effect box applies regen 15 through EffectManager.
 */
using UnityEngine;

public class TunicOFHealth : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("regen", true, 15);
    }

}
