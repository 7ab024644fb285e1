/*
 * Heals the player when a played card uses Arcana, and shows an effect box that flashes on each
 * heal.
 */
using UnityEngine;

public class CloakOfTheBloodmage : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;

    void Start()
    {
    }

    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        
    }

    public void CheckCard()
    {
        // Heals 2 for each matching statsUsed entry, so a card listing Arcana twice heals 4. The
        // box must already exist from SetEffectBox.
        foreach(StatsUsed s in FightManager.instance.playedCard.statsUsed)
        {
            if(s.statModified.ToString() == "Arcana")
            {
                PlayerManager.instance.playerStats.currentHealth +=2;
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
