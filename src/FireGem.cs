/*
 * Applies a burn of 35 through EffectManager each time SetEffectBox runs, without building a
 * status box of its own.
 */
using UnityEngine;

public class FireGem : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("burn", true, 35);
    }
}
