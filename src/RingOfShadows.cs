/*
 * Plays the first attack card after SetEffectBox a second time through PlayFakeCard, then animates
 * and removes its effect box. SetEffectBox clears the used flag, so the repeat happens once for
 * each time it runs.
 */
using UnityEngine;

public class RingOfShadows : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    private bool used;
    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void PlayerAttack()
    {
        if (!used && FightManager.instance.playedCard.isAttack)
        {
            FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
            Destroy(box);
            used = true;
        }

    }

    public void SetEffectBox()
    {
        used = false;
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
