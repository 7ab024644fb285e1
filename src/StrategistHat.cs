/*
 * Gives 1 max energy and 1 hand size at the start of a fight, which Done takes back once;
 * SetEffectBox clears hasUsed and builds the status box.
 */
using UnityEngine;

public class StrategistHat : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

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
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void StartOfFight()
    {
        // hasUsed is cleared only in SetEffectBox, so SetEffectBox must come first in a fight for
        // this bonus to apply.
        if (!hasUsed)
        {
            PlayerManager.instance.playerStats.maxEnergy++;
            PlayerManager.instance.playerStats.handSize++;
        }
    }

    public void Done()
    {
        // hasUsed lets Done subtract the bonus only once per fight.
        if (!hasUsed)
        {
            hasUsed = true;
            PlayerManager.instance.playerStats.maxEnergy--;
            PlayerManager.instance.playerStats.handSize--;
        }  
    }

}
