/*
 * Each attack card applies bleed 2 through EffectManager; SetEffectBox builds the item's status
 * box, which is not animated here.
 */
using UnityEngine;

public class HemorrhagingMace : MonoBehaviour, IequipmentCard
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

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerAttacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // This runs for every attack card, so bleed is applied again with each attack.
            EffectManager.instance.SetEffect("bleed", true, 2);
        }
    }
}
