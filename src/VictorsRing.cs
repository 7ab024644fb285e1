/*
 * StartOfFight adds +2 max energy and +2 hand size while hasUsed is false, and Done takes both
 * back and destroys the effect box. SetEffectBox clears hasUsed and creates the box that Done
 * destroys.
 */
using UnityEngine;

public class VictorsRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    public GameObject box;
    public EquipmentScriptableObject thisItem;

    public bool hasUsed;
    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void RemoveEffect()
    {

    }

    public void SetEffectBox()
    {
        hasUsed = false;
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void StartOfFight()
    {
        if (!hasUsed)
        {
            PlayerManager.instance.playerStats.maxEnergy += 2;
            PlayerManager.instance.playerStats.handSize += 2;
        }
    }
    //call end of game
    public void Done()
    {
        if (!hasUsed)
        { 
            // Setting the flag first makes any later Done call do nothing, so the bonus cannot be
            // subtracted twice.
            hasUsed = true;
            PlayerManager.instance.playerStats.maxEnergy -= 2;
            PlayerManager.instance.playerStats.handSize -= 2;
            Destroy(box);
        }
    }
}
