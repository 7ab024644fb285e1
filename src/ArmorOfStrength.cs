/*
 * Adds 1 Power and 6 Vitality while equipped, recomputing max health as Vitality times 5 and
 * healing the 30 points the new max gained.
 */
using UnityEngine;

public class ArmorOfStrength : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower++;

        PlayerManager.instance.playerStats.playerVitality+=6;
        // Example: Vitality 10 becomes 16, so max health goes from 50 to 80.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;
        Damager.PlayerHeal(30);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower--;
        PlayerManager.instance.playerStats.playerVitality-=6;
       PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;
        // Clamp so current health is never above the lowered max.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

}
