/*
 * Raises the player's Luck by 1 while equipped, and removal lowers it by 1 again.
 */
using UnityEngine;

public class BeginnersLuck : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerLuck -= 1;
    }
}
