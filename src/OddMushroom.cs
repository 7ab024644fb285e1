/*
 * Raises Expertise, Arcana and Power by 1 each while equipped, and removal subtracts the same
 * point from each.
 */
using UnityEngine;

public class OddMushroom : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise+=1;
        PlayerManager.instance.playerStats.playerArcana+=1;
        PlayerManager.instance.playerStats.playerPower+=1;

    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise-=1;
        PlayerManager.instance.playerStats.playerArcana-=1;
        PlayerManager.instance.playerStats.playerPower-=1;

    }
}
