/*
 * Adds 2 to each of expertise, arcana and power on equip, and RemoveEquipment subtracts the same 2
 * from all three, so equipping then removing nets zero.
 */
using UnityEngine;

public class OddRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 2;
        PlayerManager.instance.playerStats.playerArcana +=2;
        PlayerManager.instance.playerStats.playerPower +=2;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 2;
        PlayerManager.instance.playerStats.playerArcana -= 2;
        PlayerManager.instance.playerStats.playerPower -= 2;
    }
}
