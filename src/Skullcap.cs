/*
 * Equipment with no stat change; setting its effect box applies reinforce 5 and fortify 2 through
 * EffectManager.
 */
using UnityEngine;

public class Skullcap : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("reinforce", true, 5);
        EffectManager.instance.SetEffect("fortify", true, 2);
    }
}
