/*
 * When SetEffectBox runs, applies a "reinforce" effect with a value of 15 through EffectManager
 * and shows the item's effect box, and GainHealth heals the player for 20 through Damager.
 */
using UnityEngine;

public class YggdrasilShield : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void GainHealth()
    {
        //heal player for 20
        Damager.PlayerHeal(20);
    }

    public void SetEffectBox()
    { 
        EffectManager.instance.SetEffect("reinforce", true, 15); 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
