/*
 * Adds 2 to playerPower when equipped and subtracts the same 2 when removed. Two equips without a
 * removal between them stack to +4.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class CoralNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower -= 2;
    }
}
