/*
 * Equipment that adds 11 vitality, raising the health cap by 55 and healing the same amount;
 * removal lowers the cap again and clamps current health.
 */
using UnityEngine;

public class GiantHelm : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality += 11;
        // For example, vitality 10→21 moves maxHealth from 50 to 105.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(55);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality -= 11;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
