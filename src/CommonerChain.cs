/*
 * Adds 0.1 to playerDiscount on equip and subtracts 0.1 on removal, so two worn copies sit 0.2
 * above the base value.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class CommonerChain : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerDiscount += .1f;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerDiscount -= .1f;
    }
}
