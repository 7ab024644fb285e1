/*
 * Equipment that turns on rerolling and lowers playerDiscount by 0.25 while equipped. Removing it
 * turns rerolling off and adds the 0.25 back, and each fight start turns rerolling on again.
 */
using UnityEngine;

public class CloakOfPariah : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;

    public EquipmentScriptableObject thisItem;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.canReroll = true;
        PlayerManager.instance.playerStats.playerDiscount -= 0.25f;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.canReroll = false;
        PlayerManager.instance.playerStats.playerDiscount += 0.25f;
    }

    public void FightStart()
    {
        // Sets the flag again at every fight start, so a change made to canReroll elsewhere lasts
        // only until the next fight.
        PlayerManager.instance.playerStats.canReroll = true;
    }
}
