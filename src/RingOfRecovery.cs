/*
 * At the start of each turn, heals the player for 15 through Damager when current health is below
 * half of max health.
 */
using UnityEngine;

public class RingOfRecovery : MonoBehaviour, IequipmentCard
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

    public void StartOfTurn()
    {
        // For example 100 max health gives 50, so 49 health triggers the heal and 50 does not.
        var health = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth / 2);

        if (PlayerManager.instance.playerStats.currentHealth < health)
        {
            Damager.PlayerHeal(15);
        }
    }

    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
