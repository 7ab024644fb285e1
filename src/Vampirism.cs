/*
 * Changes no stats. HealPlayer heals the player 60, and SetEffectBox places its effect box in the
 * player's status area.
 */
using UnityEngine;

public class Vampirism : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void HealPlayer()
    {
        Damager.PlayerHeal(60);
    }
}
