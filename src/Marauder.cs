/*
 * Equipment that trades 1 hand size for 5 vitality; the health cap moves with vitality, and
 * current health is clamped after removal.
 */
using UnityEngine;

public class Marauder : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.playerVitality += 5;
        // The cap is vitality × 5, so 5 extra vitality adds 25 max health, matched by the 25 heal.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(25);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.playerVitality -= 5;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
