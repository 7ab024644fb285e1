/*
 * Adds 1 max energy while equipped, reversed on removal, and applies a reinforce effect when
 * SetEffectBox runs.
 */
using UnityEngine;

public class ArmorOfHaste : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy--;
    }

    /// <summary>
    /// Builds no box here and only asks EffectManager for reinforce 30.
    /// </summary>
    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 30);
    }
}
