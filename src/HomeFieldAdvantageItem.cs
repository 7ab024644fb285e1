/*
 * Adds fieldCard to the draw at each player turn start and removes it from the discard at turn
 * end. It also counts runaways and unequips itself after 12.
 */
using System.Collections.Generic;
using UnityEngine;

public class HomeFieldAdvantageItem : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public CardScriptableObject fieldCard;

    public void EquipEquipment()
    {
        // Equipping restarts the runaway count from zero.
        PlayerManager.instance.playerStats.runAways = 0;
    }

    public void RemoveEquipment()
    {
        // Removal hands the item to DestroyItem.
        EquipmentManager.instance.DestroyItem(thisItem);
    }

    void Update()
    {
       // Checked every frame, so at 12 or more runaways the item removes itself.
       if(PlayerManager.instance.playerStats.runAways>=12)
        {
            EquipmentManager.instance.UnequipItem(thisItem);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.runAways;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayerTurnStart()
    {
        FightManager.instance.CardtoDraw(fieldCard);
    }

    public void PlayerTurnEnd()
    {
        PlayerManager.instance.playerStats.playerDiscard.Remove(fieldCard);
    }

}
