/*
 * Grants the player a reinforce effect of 12 through EffectManager when SetEffectBox runs, without
 * creating its own status box.
 */
using UnityEngine;

public class Buckler : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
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
