/*
 * On each attack card, usually sets the current enemy's armor to zero and triggers the box
 * animation; SetEffectBox must run first so box exists.
 */
using UnityEngine;

public class HawkHelmet : MonoBehaviour, IequipmentCard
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

    public void CheckDamage()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            int temp = Random.Range(0, 10);
            // The roll is 0 to 9 and only 0 fails, so armor is removed 90% of the time.
            if(temp >= 1)
            {
                GameManager.instance.currentEnemy.enemyArmor = 0;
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
