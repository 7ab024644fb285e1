/*
 * Changes no stats, and its only effect is reinforce 15, applied through EffectManager when
 * SetEffectBox runs.
 */
using UnityEngine;

public class EnchantedArmor : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("reinforce",true,15);
    }
}
