/*
 * When SetEffectBox runs, grants the player both bolster and reinforce at 20 each through
 * EffectManager, with no status box created.
 */
using UnityEngine;

public class RallyFlag : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("bolster", true, 20);
        EffectManager.instance.SetEffect("reinforce", true, 20);
    }
}
