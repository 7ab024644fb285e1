/*
 * Equipment that raises expertise, arcana and power by 2 each while worn; RemoveEquipment
 * subtracts exactly those amounts, so equip and remove calls must stay paired.
 */
using UnityEngine;

public class LaurelCloack : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 2;
        PlayerManager.instance.playerStats.playerArcana += 2;
        PlayerManager.instance.playerStats.playerPower += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise-= 2;
        PlayerManager.instance.playerStats.playerArcana -= 2;
        PlayerManager.instance.playerStats.playerPower -= 2;
    }
}
