/*
 * Equipping adds 4 vitality, recomputes max health as vitality times five and heals the 20 points
 * gained; removing reverses it and clamps current health to the lower maximum.
 */
using UnityEngine;

public class EmeraldIoun : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality += 4;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(20);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality -= 4;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        // Without this clamp, current health could stay above its new maximum.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
