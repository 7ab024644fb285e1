/*
 * When attacked, rolls for a chance to gain armor equal to the attacking card's monster total;
 * each failed roll raises the chance by one point until a roll succeeds on an attack card, which
 * sets it back to 4.
 */
using UnityEngine;

public class RingShield : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    private int toBeat = 4;
    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void Attacked()
    {
        // Integer Range(0, 100) returns 0 to 99, so with toBeat at 4 the rolls 0 to 4 pass, a 5 in
        // 100 chance, and each miss adds one point.
        var random = UnityEngine.Random.Range(0, 100);

        if (random <= toBeat)
        {
            if (FightManager.instance.playedCard.isAttack)
            {
                PlayerManager.instance.playerStats.playerArmor += FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal();
                toBeat = 4;
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
        else
        {
            toBeat++;
        }
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
