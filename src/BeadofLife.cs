/*
 * Grants one maxEnergy, one handSize and three playerVitality, rebuilds maxHealth from vitality
 * and heals 15. Removal reverses the three stat changes and clamps currentHealth to the lowered
 * cap.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BeadOfLife : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy ++;
        PlayerManager.instance.playerStats.handSize ++;
        PlayerManager.instance.playerStats.playerVitality += 3;
        // maxHealth is recomputed as vitality × 5 rather than adjusted, so +3 vitality raises the
        // cap by 15. For example, vitality 10 → 13 gives a cap of 65, and the heal of 15 below
        // matches that rise.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(15);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy --;
        PlayerManager.instance.playerStats.handSize --;
        PlayerManager.instance.playerStats.playerVitality -= 3;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        // The lower cap can leave health above it. For example, 65 of 65 with a new cap of 50 is
        // cut to 50.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
