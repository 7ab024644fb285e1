/*
 * Equipment effect that answers every non-attack card with 2 player armor through
 * Damager.PlayerArmor and plays the status box animation. The animation needs the box, so
 * SetEffectBox must run before PlayerPlayedCard.
 */
using UnityEngine;
using UnityEngine.UI;

public class HardenedBones : MonoBehaviour, IequipmentCard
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
        if (!FightManager.instance.playedCard.isAttack)
        {
            Damager.PlayerArmor(2);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
}
