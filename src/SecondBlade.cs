/*
 * For each attack card, CheckCard deals 8 extra enemy damage and plays the box animation once per
 * stats-used entry that modifies Expertise.
 */
using UnityEngine;

public class SecondBlade : MonoBehaviour, IequipmentCard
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

    public void CheckCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            foreach(StatsUsed s in FightManager.instance.playedCard.statsUsed)
            {
                // The stat is compared by its name string, so two Expertise entries give 16 damage
                // and two animations.
                if(s.statModified.ToString() == "Expertise")
                {
                    Damager.EnemyDamage(8);
                    box.GetComponent<EffectBox>().TriggerEffectAnimation();
                }
                
            }
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
