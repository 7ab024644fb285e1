/*
 * Gives the player 8 armor whenever CheckCard runs for a played card carrying the "potion"
 * keyword, and shows the item as a status box in the player's effect area.
 */
using UnityEngine;

public class AlchemistKit : MonoBehaviour, IequipmentCard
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

    public void CheckCard()
    {
        if(FightManager.instance.playedCard.cardKeywords.Contains("potion"))
        {
            Damager.PlayerArmor(8);
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
