/*
 * Equipment with no stat change; setting its effect box applies reinforce 20 through
 * EffectManager.
 */
using UnityEngine;

public class MantleOfProtection : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 20);
    }
}
