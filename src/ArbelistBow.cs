/*
 * Whenever the played card is an attack, calls Damager.PlayerArmor with 5 and triggers the box
 * animation; SetEffectBox must run first, because PlayerPlayedCard reads box.
 */
using UnityEngine;

public class ArbelistBow : MonoBehaviour, IequipmentCard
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

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerArmor(5);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
}
