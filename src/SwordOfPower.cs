/*
 * Adds one playerPower on equip and subtracts one on removal, so the bonus lasts from the equip
 * call until the matching removal call.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class SwordOfPower : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower --;
    }
}
