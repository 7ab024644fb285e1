using UnityEngine;

/// <summary>
/// When the played card has a heal effect, heals again by the difference between current health after
/// the card and the value CheckCard read before its effect.
/// </summary>
public class Bandages : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    int currentHealth;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void CheckCard()
    {
        currentHealth = PlayerManager.instance.playerStats.currentHealth;
    }

    public void PlayedCard()
    {
        if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
        {
            // The health the card itself restored.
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
