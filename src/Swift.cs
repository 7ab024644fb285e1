/*
 * Gives each player attack card a one-in-ten chance to stop the enemy attacking, and CheckIfWorked
 * lifts that block again. The worked flag links the two calls.
 */
using UnityEngine;

public class Swift : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    bool worked;
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void CheckAttack()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            int chance = Random.Range(0,10);

            // Range(0,10) yields 0 to 9, so only 9 passes. The box must exist from SetEffectBox.
            if(chance >= 9)
            {
                GameManager.instance.currentEnemy.canAttack = false;
                worked = true;
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void CheckIfWorked()
    {
        // Only undoes a block this item caused.
        if(worked)
        {
            GameManager.instance.currentEnemy.canAttack = true;
            worked = false;
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox,FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);
    }
}
