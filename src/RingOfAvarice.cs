/*
 * Shows the item's effect box when SetEffectBox runs, and GainMoreGold adds 45 both to the
 * player's gold and to the run's gold-earned progress total.
 */
using UnityEngine;

public class RingOfAvarice : MonoBehaviour, IequipmentCard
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

    public void GainMoreGold()
    {
        //give extra 45
        PlayerManager.instance.playerStats.playerGold += 45;
        // Keeps the progress record equal to the gold actually handed out.
        PlayerManager.instance.PlayerProgress.goldEarned += 45;
    }
    public void SetEffectBox()
    { 
        //start effectbox
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        //set specific details
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
