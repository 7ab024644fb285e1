/*
 * Equipping sets a countdown of 15 in the player stats, shown as rounds on the status box. Each
 * EndOfFight lowers it by 1. When it reaches 0 or below, the configured boon is granted and the
 * egg unequips itself.
 */
using UnityEngine;

public class MysteriousEgg : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public BoonScriptableObject boon;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.mysteriousEggCount = 15;
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = PlayerManager.instance.playerStats.mysteriousEggCount;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndOfFight()
    {
        // Example: starting from 15, the end of the fifteenth fight reaches 0 and grants the boon.
        PlayerManager.instance.playerStats.mysteriousEggCount -= 1;

        if(PlayerManager.instance.playerStats.mysteriousEggCount <= 0)
        {
            BoonManager.instance.SetBoon(boon);
            EquipmentManager.instance.UnequipItem(thisItem);
        }
    }
}
