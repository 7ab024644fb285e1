/*
 * HealPlayer restores 8 health through Damager.PlayerHeal, then clamps current health to
 * maxHealth. For example, at 95 of 100 health the result is 100, not 103. SetEffectBox only builds
 * the status box.
 */
using UnityEngine;
using UnityEngine.UI;

public class RefreshingHerb : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;

    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void HealPlayer()
    {
        Damager.PlayerHeal(8);
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
