/*
 * Shows a status box for the item and, each time the player plays an attack card, applies a burn
 * of 10 through EffectManager.
 */
using UnityEngine;

public class BurningBook : MonoBehaviour, IequipmentCard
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
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            // Each attack card makes a separate call, so three attacks in a turn request burn
            // three times.
            EffectManager.instance.SetEffect("burn", true, 10);
        }
        
    }
}
