/*
 * On each attack card, deals 8 enemy damage and triggers the box animation once for each StatsUsed
 * entry whose stat reads "Power"; SetEffectBox must run first so box is set.
 */
using UnityEngine;

public class MorningStar : MonoBehaviour, IequipmentCard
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
            foreach (StatsUsed thing in FightManager.instance.playedCard.statsUsed)
            {
                // The stat is matched by its string name, so a card listing Power twice deals the
                // 8 twice.
                if (thing.statModified.ToString() == "Power")
                {
                    Damager.EnemyDamage(8);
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
