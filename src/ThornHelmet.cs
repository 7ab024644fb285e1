/*
 * Deals 35 enemy damage for each attack card while the current enemy can attack, triggering the
 * box animation; SetEffectBox must run first so box exists.
 */
using UnityEngine;

public class ThornHelmet : MonoBehaviour, IequipmentCard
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

    public void Attacked()
    {
        // Both conditions must hold, so no damage is dealt while canAttack is false.
        if(FightManager.instance.playedCard.isAttack && GameManager.instance.currentEnemy.canAttack)
        {
            Damager.EnemyDamage(35);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
