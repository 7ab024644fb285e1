/*
 * Adds one each to playerArcana, handSize and maxEnergy on equip and takes the same three back on
 * removal, so paired calls return all three to where they started.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class RavenheadStaff : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana ++;
        PlayerManager.instance.playerStats.handSize ++;
        PlayerManager.instance.playerStats.maxEnergy ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana --;
        PlayerManager.instance.playerStats.handSize --;
        PlayerManager.instance.playerStats.maxEnergy --;
    }
}
