/*
 * Deals 20 damage back to the enemy through Damager each time an attack card is played against the
 * player, and animates the effect box. SetEffectBox has to create the box before Attacked runs.
 */
using UnityEngine;

public class RingOfThorns : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void Attacked()
    {
        //deals 20 damage back when player is attacked
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(20);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

}
