/*
 * The first time the player is attacked in a fight, refills current energy to max and destroys the
 * status box. The used flag blocks any later trigger until SetEffectBox resets it.
 */
using UnityEngine;

public class RapidfireCrossbow : MonoBehaviour, IequipmentCard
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

    public void SetEffectBox()
    {
        used = false; 
        
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerAttacked()
    {
        if (!used)
        {
            used = true;
            PlayerManager.instance.playerStats.currentEnergy = PlayerManager.instance.playerStats.maxEnergy;
            Destroy(box);
        }
    }
}
