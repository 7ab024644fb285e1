/*
 * Equipping adds one point each to expertise, arcana and power; removing takes back exactly those
 * points, so the two calls must pair.
 */
using UnityEngine;

public class WarlordHelm : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 1;
        PlayerManager.instance.playerStats.playerArcana += 1;
        PlayerManager.instance.playerStats.playerPower += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 1;
        PlayerManager.instance.playerStats.playerArcana -= 1;
        PlayerManager.instance.playerStats.playerPower -= 1;
    }
}
