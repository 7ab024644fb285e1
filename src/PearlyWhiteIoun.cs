/*
 * Equipment with no stat change that builds a status box for fights and heals the player 12 each
 * time GainHealth is invoked.
 */
using UnityEngine;

public class PearlyWhiteIoun : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void GainHealth()
    {
        Damager.PlayerHeal(12);
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
