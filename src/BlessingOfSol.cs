/*
 * GainHealth heals 12 only when the current map hex is not marked hexLost, which is the opposite
 * test to BlessingOfLuna's. It then caps currentHealth at maxHealth.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BlessingOfSol : MonoBehaviour, IequipmentCard
{

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
       
    }
    public void GainHealth()
    {
        if(!MapData.currentHex.GetComponent<HexInfo>().hexLost)
        {
            Damager.PlayerHeal(12);
        }
        // This check runs whether or not the heal fired, so currentHealth never leaves this method
        // above maxHealth.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

}
