/*
 * Raises Expertise by 1 while equipped and lowers it by 1 on removal.
 */
using UnityEngine;

public class ExpertiseArtifact : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerExpertise -= 1;
    }
}
