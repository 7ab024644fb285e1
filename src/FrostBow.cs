/*
 * SetEffectBox applies frost 20 through EffectManager instead of building a status box; equipping
 * and removing do nothing.
 */
using UnityEngine;

public class FrostBow : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("frost", true, 20);
    }
}
