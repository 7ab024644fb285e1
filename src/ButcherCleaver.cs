/*
 * Shows the item's status box in the player's area and, at the start of every player turn, applies
 * a bleed of 6 through EffectManager, whatever cards were played.
 */
using UnityEngine;

public class ButcherCleaver : MonoBehaviour, IequipmentCard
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

    public void StartOfPlayerTurn()
    {
        EffectManager.instance.SetEffect("bleed", true, 6);
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
