/*
 * Equipment with no stat change; when its effect box is set, it applies reinforce 8 and regen 4
 * through EffectManager instead of building a box.
 */
using UnityEngine;

public class BreastPlate : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("reinforce", true, 8);
        EffectManager.instance.SetEffect("regen", true, 4);
    }
}
