/*
 * Chance-on-attack effect. For an attack card, CheckAttack draws 0 to 9, and on 7 or more (three
 * draws in ten) it deals 2 enemy damage and animates the status box. SetEffectBox must have
 * created that box first.
 */
using UnityEngine;
using UnityEngine.UI;

public class SmallSoul : MonoBehaviour, IequipmentCard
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

    public void CheckAttack()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            int r = Random.Range(0, 10);
            if (r >= 7)
            {
                Damager.EnemyDamage(2);
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
