/*
 * When SetEffectBox runs, shows the item's effect box and adds one point to each of the three stat
 * modifiers for every 1500 gold the player holds. EndOfFight only sets the stored total back to 0.
 */
using UnityEngine;

public class CelesteRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public int totalStats;
    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void EndOfFight()
    {
        totalStats = 0;
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);

        var gold = PlayerManager.instance.playerStats.playerGold;
        // For example 3200 gold gives 2, and any amount below 1500 gives 0.
        totalStats = Mathf.FloorToInt(gold / 1500);

        PlayerManager.instance.playerStats.playerArcanaModifier += totalStats;
        PlayerManager.instance.playerStats.playerExpertiseModifier += totalStats;
        PlayerManager.instance.playerStats.playerPowerModifier += totalStats;
    }
}
