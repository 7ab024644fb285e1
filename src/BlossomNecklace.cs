/*
 * Adds six playerVitality and recomputes maxHealth as vitality × 5, so the cap rises by 30 and the
 * 30-point heal covers that gap. Removal undoes the vitality, recomputes the cap and trims
 * currentHealth to it.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BlossomNecklace : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality += 6;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(30);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality -= 6;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        // For example, vitality 16 at 80 of 80 health drops to a cap of 50 on removal, so health
        // is set to 50.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
