/*
 * For each attack card, CheckCard walks the card's stats used. For every entry whose stat is
 * Arcana, it deals 8 enemy damage, raises current health by 1 and plays the box animation.
 */
using UnityEngine;

public class Idol : MonoBehaviour, IequipmentCard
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
        if (FightManager.instance.playedCard.isAttack)
        {
            foreach (StatsUsed s in FightManager.instance.playedCard.statsUsed)
            {
                // Each matching entry triggers separately, so two Arcana entries mean 16 damage
                // and 2 health.
                if (s.statModified.ToString() == "Arcana")
                {
                    Damager.EnemyDamage(8);
                    PlayerManager.instance.playerStats.currentHealth++;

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
