/*
 * EquipEquipment raises playerArcana by one and RemoveEquipment lowers it by one, so the calls
 * must be paired to undo the bonus.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class NecklaceOfArcana : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana --;
    }
}
