/*
 * Keeps shields between turns through saveShields at the cost of one max energy and one hand slot,
 * and grants fortify 100 when SetFortifyOn runs.
 */
using UnityEngine;

public class GreenArmour : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        
        PlayerManager.instance.playerStats.saveShields = true;
        PlayerManager.instance.playerStats.maxEnergy--;
        PlayerManager.instance.playerStats.handSize--;

    }

    public void RemoveEquipment()
    {
        // Writes false outright instead of undoing a count, so the flag ends off no matter what
        // else had set it.
        PlayerManager.instance.playerStats.saveShields = false;
        PlayerManager.instance.playerStats.maxEnergy++;
        PlayerManager.instance.playerStats.handSize++;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void SetFortifyOn()
    {
        EffectManager.instance.SetEffect("fortify", true, 100);
    }
}
