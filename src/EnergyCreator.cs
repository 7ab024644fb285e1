/*
 * Per-turn gamble on energy. CheckTurn draws 0 to 9, and on 8 or 9 (one draw in five) it adds 1 to
 * maxEnergy, animates the status box and sets used. EndTurn removes that point and clears used.
 */
using UnityEngine;
using UnityEngine.UI;

public class EnergyCreator : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;

    public EquipmentScriptableObject thisItem;

    public bool used;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void CheckTurn()
    {
        int r = Random.Range(0, 10);
        if (r >= 8)
        {
            PlayerManager.instance.playerStats.maxEnergy++;
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
            used = true;
        }
    }

    public void EndTurn()
    {
        if (used)
        {
            PlayerManager.instance.playerStats.maxEnergy--;
            used = false;
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        // used starts false, so an EndTurn before any winning draw changes nothing.
        used = false;
    }
}
