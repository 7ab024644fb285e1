/*
 * Changes no stats on equip, and each fight end lowers gameStatHexLost by one.
 */
using UnityEngine;

public class Windrunner : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {
        
    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.gameStatHexLost--;
    }
}
