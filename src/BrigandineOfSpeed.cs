/*
 * Adds 1 Expertise and 2 hand slots while equipped, and removal subtracts the same amounts so both
 * stats return to their prior values.
 */
using UnityEngine;

public class BrigandineOfSpeed : MonoBehaviour, IequipmentCard
{

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        PlayerManager.instance.playerStats.handSize +=2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise--;
        PlayerManager.instance.playerStats.handSize -=2;
    }
}
