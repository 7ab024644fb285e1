/*
 * Raises handSize by 2 while worn and lowers it by 2 on removal. Both calls are needed to return
 * handSize to its earlier value.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class Cestus : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 2;
    }
}
