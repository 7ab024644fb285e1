/*
 * When SetEffectBox runs, builds the status box, gives the player 35 armor and applies fortify of
 * 4 through EffectManager.
 */
using UnityEngine;

public class StoneOrb : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);

        Damager.PlayerArmor(35);
        EffectManager.instance.SetEffect("fortify", true, 4);
    }
}
