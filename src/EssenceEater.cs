/*
 * Equipment that trades 10 vitality for 1 hand size and 2 max energy, with the health cap and
 * current health following the vitality change.
 */
using UnityEngine;

public class EssenceEater : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.maxEnergy += 2;
        PlayerManager.instance.playerStats.playerVitality -= 10;
        // Max health is vitality × 5, so losing 10 vitality cuts it by 50, and current health is
        // clamped to the new cap; on removal the cap is restored but only 15 health is healed.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        PlayerManager.instance.playerStats.playerVitality += 10;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(15);
    }
}
