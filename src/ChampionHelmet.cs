/*
 * Equipping adds one hand card, one max energy and 7 vitality, recomputes max health as vitality
 * times five and heals the 35 points gained; removing reverses the stats and clamps current health
 * to the lower maximum. SetEffectBox applies reinforce 20 instead of building a box.
 */
using UnityEngine;

public class ChampionHelmet : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 1;
        PlayerManager.instance.playerStats.maxEnergy += 1;
        PlayerManager.instance.playerStats.playerVitality += 7;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(35);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize -= 1;
        PlayerManager.instance.playerStats.maxEnergy -= 1;
        PlayerManager.instance.playerStats.playerVitality -= 7;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        // Example: vitality 17 falls to 10, so max health 85 becomes 50 and health 70 drops to 50.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 20);
    }
}
