/*
 * Equip and removal change nothing. This item's effect is in SetEffectBox, which sets the
 * "reinforce" effect through EffectManager with a value of 20 each time it is called.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BeetleNecklace : MonoBehaviour, IequipmentCard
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
        EffectManager.instance.SetEffect("reinforce", true, 20);
    }
}
