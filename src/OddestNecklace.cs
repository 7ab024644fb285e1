/*
 * Adds 2 to each of playerExpertise, playerPower and playerArcana on equip and removes 2 from each
 * on removal. For example, a player at 3 in all three sits at 5 while it is worn.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class OddestNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 2;
        PlayerManager.instance.playerStats.playerPower += 2;
        PlayerManager.instance.playerStats.playerArcana += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 2;
        PlayerManager.instance.playerStats.playerPower -= 2;
        PlayerManager.instance.playerStats.playerArcana -= 2;
    }
}
