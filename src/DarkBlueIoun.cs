/*
 * Grants 3 extra energy per fight until RemoveEffect runs: SetEffectBox resets hasUsed and
 * extraEnergy, Setenergy adds 3 while the flag is unset, and RemoveEffect takes 3 away once and
 * sets the flag.
 */
using UnityEngine;

public class DarkBlueIoun : MonoBehaviour, IequipmentCard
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
        if (!hasUsed)
        {
            hasUsed = true;
            PlayerManager.instance.playerStats.extraEnergy -= 3;
        }
    }

    public void Setenergy()
    {
        if (!hasUsed)
        {
            PlayerManager.instance.playerStats.extraEnergy += 3;
        }
    }

    public void SetEffectBox()
    {
        hasUsed = false;
        // Sets extraEnergy to 0 outright at fight setup, discarding any earlier value and not only
        // this item's 3.
        PlayerManager.instance.playerStats.extraEnergy = 0;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
