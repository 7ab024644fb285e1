/*
 * Equipment that, during a fight, answers each attack card with 12 damage to the enemy at a cost
 * of 1 player health.
 */
using UnityEngine;

public class DarknightPlate : MonoBehaviour, IequipmentCard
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

    public void CheckCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(12);
            // Health is lowered directly rather than through Damager, and box must already exist
            // from SetEffectBox for the animation call.
            PlayerManager.instance.playerStats.currentHealth--;
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
