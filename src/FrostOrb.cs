/*
 * Shows a status box in the player's area. Each attack card the player plays applies frost of 2
 * via EffectManager and plays the box's trigger animation.
 */
using UnityEngine;

public class FrostOrb : MonoBehaviour, IequipmentCard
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
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedCard()
    {
        // Non-attack cards do nothing; box must already exist from SetEffectBox.
        if (FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("frost", true, 2);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

}
