/*
 * When SetEffectBox runs, applies a "regen" effect with a value of 30 through EffectManager
 * instead of building its own box.
 */
using UnityEngine;

public class RingofRegeneration : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void GainHealth()
    {

    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("regen", true, 30);
    }
}
