/*
 * Places its status box in the enemy's effect area rather than the player's. Each played attack
 * card applies a bleed of 15 and plays the box's trigger animation.
 */
using UnityEngine;

public class ClawsOfReprisal : MonoBehaviour, IequipmentCard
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
        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    /// <summary>
    /// Relies on box from SetEffectBox, which must run first.
    /// </summary>
    public void Playedcard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("bleed", true, 15);

            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        
    }
}
