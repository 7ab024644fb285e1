/*
 * Gives each attack card bonus damage that grows by one per attack within a fight: the first
 * attack deals 0 extra, the second 1 and the third 2. StartOfFight resets the count and creates
 * the status box, which PlayerAttacked rewrites after each attack.
 */
using UnityEngine;

public class AxeOfCratos : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;

    private int attacks = 0;

    public GameObject effectBox;
    private GameObject box;


    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        
    }

    public void StartOfFight()
    {
        attacks = 0;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + attacks + " damage next attack";
        box.GetComponent<EffectBox>().rounds = attacks;
        box.GetComponent<EffectBox>().UpdateEffect();

    }

    public void PlayerAttacked()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            // do bonus damage
            Damager.EnemyDamage(attacks);

            // The count goes up after the damage is dealt, so the box text always states the bonus
            // for the next attack.
            attacks = attacks + 1;
            box.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + attacks + " damage next attack";
            box.GetComponent<EffectBox>().rounds = attacks;
            box.GetComponent<EffectBox>().UpdateEffect();

        }
    }
}
