/*
 * Raises playerExpertise by 2 on equip and lowers it by 2 on removal, so each equip needs a
 * matching removal to bring the stat back to its earlier value.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class AgateNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 2;
    }
}
