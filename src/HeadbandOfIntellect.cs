/*
 * Gives 1 arcana while worn, plus 1 max energy and 1 hand size per fight from SetEffectBox, which
 * Done takes back once.
 */
using UnityEngine;

public class HeadbandOfIntellect : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject box;

    public EquipmentScriptableObject thisItem;

    public bool hasUsed;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana--;
    }

    public void SetEffectBox()
    {
        hasUsed = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        // These two bonuses last only until Done runs, unlike the arcana from EquipEquipment.
        PlayerManager.instance.playerStats.maxEnergy++;
        PlayerManager.instance.playerStats.handSize++;
    }

    public void Done()
    {
        // hasUsed keeps repeated Done calls from subtracting more than SetEffectBox added.
        if(!hasUsed)
        {
            hasUsed = true;
            PlayerManager.instance.playerStats.maxEnergy--;
            PlayerManager.instance.playerStats.handSize--;
        }
    }

}
