/*
 * Equipment with no status box that changes vitality directly. Equipping adds 14 vitality,
 * recomputes maxHealth as vitality times 5 (so 70 more) and heals 70. Removing takes the vitality
 * back and clamps current health to the new maximum.
 */
using UnityEngine;
using UnityEngine.UI;

public class LifeStone : MonoBehaviour,IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality += 14;
        PlayerManager.instance.playerStats.maxHealth = (PlayerManager.instance.playerStats.playerVitality * 5);
        Damager.PlayerHeal(70);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality -= 14;
        PlayerManager.instance.playerStats.maxHealth = (PlayerManager.instance.playerStats.playerVitality * 5);
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }
}
