/*
 * Adds 2 to playerArcana on equip and takes 2 away on removal, so the stat returns to its former
 * value only when both calls are made.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class LapisNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana -= 2;
    }
}
