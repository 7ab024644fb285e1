/*
 * Grants evasion of 25 through EffectManager whenever SetEffectBox runs; equip and remove change
 * nothing.
 */
using UnityEngine;

public class OrbOfShadows : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("evasion", true, 25);
    }
}
