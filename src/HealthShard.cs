/*
 * While equipped, raises vitality by 5, recomputes max health as five times vitality and heals 25,
 * the same 5 × 5 that the max rose by. Removal reverses the vitality change and clamps current
 * health to the new max. GainHealth heals a flat 12.
 */
using UnityEngine;

public class HealthShard : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality += 5;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(25);
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerVitality -= 5;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;

        // Example: vitality falling from 20 to 15 drops max from 100 to 75, so health 90 becomes
        // 75.
        if(PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void GainHealth()
    {
        Damager.PlayerHeal(12);
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
