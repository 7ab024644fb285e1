/*
 * On each attack card, deals 10 enemy damage and triggers the box animation once for every
 * StatsUsed entry whose stat reads "Arcana"; SetEffectBox must run first so box exists.
 */
using UnityEngine;

public class BlackMageHat : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            foreach (StatsUsed thing in FightManager.instance.playedCard.statsUsed)
            {
                // The stat is compared by its string name, so a card listing Arcana twice triggers
                // twice.
                if(thing.statModified.ToString() == "Arcana")
                {
                    Damager.EnemyDamage(10);
                    box.GetComponent<EffectBox>().TriggerEffectAnimation();
                }
            }
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
