/*
 * Grants one point each of playerExpertise, playerArcana and playerPower while worn.
 * RemoveEquipment lowers exactly the stats that EquipEquipment raised, so paired calls leave all
 * three unchanged.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class SworDOfTheHero : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise ++;
        PlayerManager.instance.playerStats.playerArcana ++;
        PlayerManager.instance.playerStats.playerPower ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise--;
        PlayerManager.instance.playerStats.playerArcana--;
        PlayerManager.instance.playerStats.playerPower--;
    }
}
