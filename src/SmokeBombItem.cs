/*
 * Gives no stats. SetEffectBox sets the "evasion" effect with a value of 10 through EffectManager
 * and creates no effect box of its own.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class SmokeBombItem : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }
    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("evasion", true, 10);
    }

}
