/*
 * Each card the player plays has a one-in-ten chance to refund its energy cost, capped at maximum
 * energy; SetEffectBox builds the item's status box in the player effect area.
 */
using UnityEngine;

public class AdventurerFedora : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void PlayerPlayedcard()
    {
        // Range(0, 10) returns 0 to 9, so only a roll of 0 passes, a 10% chance.
        int temp = UnityEngine.Random.Range(0, 10);
        if(temp < 1)
        {
            int cost = FightManager.instance.playedCard.cardCost;
            PlayerManager.instance.playerStats.currentEnergy += cost;
            // Example: energy 3, max 4 and cost 2 gives 5, which is clamped back to 4.
            if(PlayerManager.instance.playerStats.currentEnergy > PlayerManager.instance.playerStats.maxEnergy)
            {
                PlayerManager.instance.playerStats.currentEnergy = PlayerManager.instance.playerStats.maxEnergy;
            }
        }
    }
}
