/*
 * Once per fight, an attack card has even odds of being evaded: the card is marked not played, the
 * enemy's canAttack is cleared, Evaded(false) runs and the status box is removed. CheckIfWorked
 * later sets canAttack back, and SetEffectBox resets hasUsed.
 */
using UnityEngine;


public class MaskOfTheCoward : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;

    private bool hasUsed = false;
    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {

    }

    public void CheckEffect()
    {
        if (hasUsed == false && FightManager.instance.playedCard.isAttack)
        {
            // Range(0, 2) returns 0 or 1, which is a 50% chance.
            int temp = Random.Range(0, 2);
            if (temp == 0)
            {
                FightManager.instance.cardActuallyPlayed = false;
                GameManager.instance.currentEnemy.canAttack = false;
                hasUsed = true;
                FightManager.instance.Evaded(false);
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
                // Unity's Destroy takes effect at the end of the frame, so the animation call
                // above still reaches the box.
                Destroy(box);
            }
        }
    }

    public void CheckIfWorked()
    {
        if(hasUsed)
        {
            GameManager.instance.currentEnemy.canAttack = true;
        }
    }

    public void SetEffectBox()
    {
        hasUsed = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
