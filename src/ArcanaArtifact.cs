/*
 * Raises the player's Arcana by 1 while equipped and takes the same 1 back on removal.
 */
using UnityEngine;

public class ArcanaArtifact : MonoBehaviour, IequipmentCard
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
