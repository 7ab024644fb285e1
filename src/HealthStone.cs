/*
 * Adds 7 vitality, sets max health to vitality × 5 and heals 35, matching the 7 × 5 rise. Removal
 * takes the 7 back, recomputes max health and caps current health at it.
 */
using UnityEngine;

public class HealthStone : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality += 7;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(35);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality -= 7;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;

        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
