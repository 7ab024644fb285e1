/*
 * Keeps shields between turns while equipped, and SetFortifyOn grants fortify 10 and reinforce 15.
 * Its SetEffectBox does nothing.
 */
using UnityEngine;

public class ObsidianStone : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.saveShields = true;
    }

    public void RemoveEquipment()
    {
        // Clears the flag outright on removal.
        PlayerManager.instance.playerStats.saveShields = false;
    }

    public void SetEffectBox()
    {      
    }

    public void SetFortifyOn()
    {
        EffectManager.instance.SetEffect("fortify", true, 10);
        EffectManager.instance.SetEffect("reinforce", true, 15);
    }
}
