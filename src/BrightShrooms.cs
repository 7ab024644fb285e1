/*
 * Raises Expertise, Arcana and Power by 2 each while equipped, and removal lowers each by 2, so
 * the stats end where they started.
 */
using UnityEngine;

public class BrightShrooms : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 2;
        PlayerManager.instance.playerStats.playerArcana +=2;
        PlayerManager.instance.playerStats.playerPower +=2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 2;
        PlayerManager.instance.playerStats.playerArcana -=2;
        PlayerManager.instance.playerStats.playerPower -=2;
    }
}
