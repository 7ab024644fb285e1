/*
 * Equipping adds one arcana point; removing takes the same point back.
 */
using UnityEngine;

public class HelmOfArcana : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana -= 1;
    }
}
