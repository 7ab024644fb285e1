/*
 * Deals 10 damage to the enemy whenever the player plays a card that is not an attack, and plays
 * the status box's trigger animation.
 */
using UnityEngine;

public class ChargedGautnlet : MonoBehaviour, IequipmentCard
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
        if(!FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(10);
            // box is only set by SetEffectBox, so that method has to run before any card is
            // played.
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
}
