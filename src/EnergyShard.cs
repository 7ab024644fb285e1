/*
 * Adds one maxEnergy and one handSize on equip and subtracts both on removal. Because the two
 * methods touch the same fields, paired calls leave both stats unchanged.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class EnergyShard : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy ++;
        PlayerManager.instance.playerStats.handSize ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy --;
        PlayerManager.instance.playerStats.handSize --;
    }
}
