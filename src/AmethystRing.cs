/*
 * Raises base arcana and power by 1 each on equip, and RemoveEquipment takes away exactly those
 * two points.
 */
using UnityEngine;

public class AmethystRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        PlayerManager.instance.playerStats.playerPower++;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana--;
        PlayerManager.instance.playerStats.playerPower--;
    }
}
