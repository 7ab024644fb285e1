/*
 * Counts attack cards played, shows the count as the status box's rounds, and applies stun through
 * EffectManager on the tenth attack; SetEffectBox resets the count and builds the box.
 */
using UnityEngine;

public class BrassKnuckles : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    private int attacks = 0;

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
            attacks++;
            box.GetComponent<EffectBox>().rounds++;
            box.GetComponent<EffectBox>().UpdateEffect();
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
            // Equality means stun fires only on the tenth attack; later attacks keep counting past
            // 10 without firing again.
            if(attacks == 10)
            {
                EffectManager.instance.SetEffect("stun", true, 0);
            }
        }
    }

    public void SetEffectBox()
    {
        attacks = 0;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
    }
}
