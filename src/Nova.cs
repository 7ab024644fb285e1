/*
 * Grants a broad boost while equipped: 5 Vitality, meaning 25 more max health and 25 healing, plus
 * one hand slot, one max energy and a point each of Power, Expertise and Arcana. After each fight
 * it has a one-in-ten chance to break. Breaking permanently costs the player stats, drops health
 * to 1 and unequips the item.
 */
using UnityEngine;

public class Nova : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality+=5;
        // Example: Vitality 10 becomes 15, so max health goes from 50 to 75.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;
        Damager.PlayerHeal(25);
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.maxEnergy++;
        PlayerManager.instance.playerStats.playerPower++;
        PlayerManager.instance.playerStats.playerExpertise++;
        PlayerManager.instance.playerStats.playerArcana++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality-=5;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;

        // Clamp after the max drops, so current health is never above it.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.maxEnergy--;
        PlayerManager.instance.playerStats.playerPower--;
        PlayerManager.instance.playerStats.playerExpertise--;
        PlayerManager.instance.playerStats.playerArcana--;
    }

     public void EndOfFight()
     {
         float a = Random.value;
         // Random.value lies between 0 and 1, so this branch runs about 10 percent of the time.
         if(a >= 0.9f)
         {
             PlayerManager.instance.playerStats.playerVitality-=5;
             PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality*5;

            if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
            {
                PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
            }
            // Each of the three stats is lowered in its modifier, its current value and the
            // newPlayer card's initial value, so the loss persists beyond this item.
            PlayerManager.instance.playerStats.playerPowerModifier--;
            PlayerManager.instance.playerStats.playerPower--;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialPower--;
            PlayerManager.instance.playerStats.playerArcanaModifier--;
            PlayerManager.instance.playerStats.playerArcana--;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana--;
            PlayerManager.instance.playerStats.playerExpertiseModifier--;
            PlayerManager.instance.playerStats.playerExpertise--;
                GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialExpertise--;

             // Health is forced to 1 after the clamp above, whatever it was.
             PlayerManager.instance.playerStats.currentHealth = 1;
            EquipmentManager.instance.UnequipItem(thisItem);

        }
     }
}
