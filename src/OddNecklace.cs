/*
 * Raises playerExpertise, playerPower and playerArcana by one each on equip and lowers the same
 * three by one on removal. Paired calls return all three stats to their earlier values.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class OddNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        PlayerManager.instance.playerStats.playerPower++;
        PlayerManager.instance.playerStats.playerArcana++; 
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise--;
        PlayerManager.instance.playerStats.playerPower--;
        PlayerManager.instance.playerStats.playerArcana--;
    }
}
