/*
 * Adds 12 Vitality, which raises max health by 60 and heals those 60, at the cost of one hand slot
 * and one max energy.
 */
using UnityEngine;

public class GiantBrain : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality+=12;
        // Example: Vitality 10 becomes 22, so max health rises from 50 to 110.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;
        Damager.PlayerHeal(60);
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.maxEnergy--;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality-=12;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;
        // Clamp after lowering max, so current health cannot stay above it.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.maxEnergy++;
    }
}
