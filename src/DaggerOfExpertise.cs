/*
 * Raises playerExpertise by one on equip and lowers it by one on removal. A matched pair leaves
 * the stat where it started, while unmatched equips stack.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class DaggerOfExpertise : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise--;
    }
}
