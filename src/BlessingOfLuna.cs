/*
 * GainHealth passes 25 to Damager.PlayerHeal only when the current map hex is marked hexLost, then
 * caps currentHealth at maxHealth. Equip and removal change no stats.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BlessingOfLuna : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
       
    }
    public void GainHealth()
    {
        if (MapData.currentHex.GetComponent<HexInfo>().hexLost)
        {
            Damager.PlayerHeal(25);
        }
        // The cap runs even when no heal happened, so any earlier overflow is trimmed too. For
        // example, 70 with a max of 65 becomes 65.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
