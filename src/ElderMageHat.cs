/*
 * Equipping grants two extra max energy and two hand size; removing takes exactly those back, so
 * the two calls must pair.
 */
using UnityEngine;

public class ElderMageHat : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy += 2;
        PlayerManager.instance.playerStats.handSize += 2;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 2;
        PlayerManager.instance.playerStats.handSize -= 2;
    }
}
