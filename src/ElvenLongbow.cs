/*
 * SetEffectBox applies critical 25 through EffectManager; equipping and removing change nothing.
 */
using UnityEngine;

public class ElvenLongbow : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("critical", true, 25);
    }
}
