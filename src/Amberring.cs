/*
 * Raises base power and expertise by 1 each on equip and lowers both by 1 on removal, so equipping
 * then removing leaves both stats unchanged.
 */
using UnityEngine;

public class Amberring : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerPower ++;
        PlayerManager.instance.playerStats.playerExpertise ++;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerPower --;
        PlayerManager.instance.playerStats.playerExpertise --;

    }
}
