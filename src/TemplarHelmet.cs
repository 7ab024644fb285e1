/*
 * Equipment that heals the player 2 whenever Attacked runs and the played card is an attack; its
 * status box is built in SetEffectBox.
 */
using UnityEngine;

public class TemplarHelmet : MonoBehaviour, IequipmentCard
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

    public void Attacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerHeal(2);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
