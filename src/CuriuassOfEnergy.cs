/*
 * Trades 1 point each of Expertise, Arcana and Power for 3 extra hand slots and 3 extra max energy
 * while equipped.
 */
using UnityEngine;

public class CuriuassOfEnergy : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.handSize+=3;
        PlayerManager.instance.playerStats.maxEnergy+=3;
        PlayerManager.instance.playerStats.playerExpertise-=1;
        PlayerManager.instance.playerStats.playerArcana-=1;
        PlayerManager.instance.playerStats.playerPower-=1;

    }

    public void RemoveEquipment()
    {
        // Exact inverse of EquipEquipment, step for step.
        PlayerManager.instance.playerStats.handSize-=3;
        PlayerManager.instance.playerStats.maxEnergy-=3;
        PlayerManager.instance.playerStats.playerExpertise+=1;
        PlayerManager.instance.playerStats.playerArcana+=1;
        PlayerManager.instance.playerStats.playerPower+=1;
    }
}
