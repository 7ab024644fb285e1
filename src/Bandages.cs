using UnityEngine;

/// <summary>
/// When the played card has a heal effect, heals again by the difference between current health now
/// and the value read at the start of this method.
/// </summary>
public class Bandages : MonoBehaviour, IequipmentCard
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

    public void PlayedCard()
    {
        int currentHealth = PlayerManager.instance.playerStats.currentHealth;

        if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
        {
            // Both readings are taken within this method before any heal here, so this is the gain
            // since the value was captured.
            int increaseAmount = PlayerManager.instance.playerStats.currentHealth - currentHealth;

            Damager.PlayerHeal(increaseAmount);
            
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
