/*
 * Equipment that trades 1 max energy and 1 hand size for 9 vitality, with the health cap and
 * current health following vitality on equip and removal.
 */
using UnityEngine;

public class HeavyArmor : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy--;
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.playerVitality += 9;
        // The cap is vitality × 5, so 9 extra vitality adds 45 max health, matched by the 45 heal.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(45);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy++;
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.playerVitality -= 9;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        // Clamps after the cap falls by 45, so current health ends no higher than maxHealth.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
