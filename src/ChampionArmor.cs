/*
 * Equipment that grants 1 hand size, 1 max energy and 9 vitality while worn, and applies reinforce
 * 30 when its effect box is set.
 */
using UnityEngine;

public class ChampionArmor : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize++;
        PlayerManager.instance.playerStats.maxEnergy++;
        PlayerManager.instance.playerStats.playerVitality += 9;
        // Max health is rebuilt as vitality × 5, e.g. vitality 10→19 takes maxHealth 50→95, and
        // the 45 heal equals that 9 × 5 gain.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(45);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize--;
        PlayerManager.instance.playerStats.maxEnergy--;
        PlayerManager.instance.playerStats.playerVitality -= 9;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        // Clamps current health after the cap drops, so removal cannot leave the player above it,
        // e.g. 90 health with a new cap of 50 becomes 50.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 30);
    }

}
