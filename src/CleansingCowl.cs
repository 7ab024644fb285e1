/*
 * Equipment that costs 2 max energy and 4 hand size while worn; in a fight it cancels played cards
 * tagged "negative" and flashes its status box.
 */
using UnityEngine;

public class CleansingCowl : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        PlayerManager.instance.playerStats.handSize -= 4;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 2;
        PlayerManager.instance.playerStats.handSize += 4;
    }

    public void Attacked()
    {
        // Only a card whose keyword list contains "negative" is cancelled: its object is
        // destroyed, the reference is cleared and cardActuallyPlayed is reset to false.
        if(FightManager.instance.playedCard.cardKeywords.Contains("negative"))
        {
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
            // box is assigned only in SetEffectBox, so SetEffectBox must run before Attacked.
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem,false);
    }
}
