/*
 * Adds one point each to playerPower and playerArcana on equip and takes the same two points away
 * on removal. Two equips without a removal between them stack to +2 on each stat.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class AmethystNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower++;
        PlayerManager.instance.playerStats.playerArcana++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower--;
        PlayerManager.instance.playerStats.playerArcana--;
    }
}
