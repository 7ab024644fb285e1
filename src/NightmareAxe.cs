/*
 * Adds 4 power while equipped; every third completed fight costs one vitality, with max health
 * recomputed as vitality times five. The fight count is shown as the status box's rounds.
 */
using UnityEngine;

public class NightmareAxe : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public int fights;

    public void EquipEquipment()
    {
        // The count restarts only on equipping, so progress carries from one fight to the next.
        fights = 0;
        PlayerManager.instance.playerStats.playerPower += 4;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower -= 4;
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = fights;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndOfFight()
    {
        fights++;
        // Example: after the third fight, vitality 10 becomes 9, max health becomes 45, and
        // counting restarts.
        if(fights == 3)
        {
            fights = 0;
            PlayerManager.instance.playerStats.playerVitality -= 1;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        }
    }

}
