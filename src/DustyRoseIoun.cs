/*
 * Equipment with no stat change; setting its effect box applies reinforce 12 through
 * EffectManager, with no box of its own built.
 */
using UnityEngine;

public class DustyRoseIoun : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("reinforce", true, 12);
    }
}
