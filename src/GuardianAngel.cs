/*
 * Changes no stats. When SetEffectBox runs, it applies reinforce 30 through EffectManager and
 * places an effect box in the player's status area.
 */
using UnityEngine;

public class GuardianAngel : MonoBehaviour, IequipmentCard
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

    public void SetEffectBox()
    {
        EffectManager.instance.SetEffect("reinforce", true, 30);

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
