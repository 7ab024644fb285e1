/*
 * Equipment that raises hand size by 2 and expertise by 1 while worn; RemoveEquipment subtracts
 * the same amounts, so the two calls must stay paired.
 */
using UnityEngine;

public class AssassinCloack : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize += 2;
        PlayerManager.instance.playerStats.playerExpertise++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.handSize-=2;
        PlayerManager.instance.playerStats.playerExpertise--;
    }
}
