/*
 * Raises base arcana and expertise by 1 each on equip, and RemoveEquipment lowers both by 1 again.
 */
using UnityEngine;

public class turquoiseRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana ++;
        PlayerManager.instance.playerStats.playerExpertise ++;
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana --;
        PlayerManager.instance.playerStats.playerExpertise --;
    }
}
