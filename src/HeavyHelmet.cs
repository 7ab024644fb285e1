/*
 * Equipment that heals the player 10 each time CheckDamage runs during a fight and the played card
 * is an attack.
 */
using UnityEngine;

public class HeavyHelmet : MonoBehaviour, IequipmentCard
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

    public void CheckDamage()
    {
        // Cards that are not attacks give no heal.
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerHeal(10);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
