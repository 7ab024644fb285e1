using UnityEngine;

public class MagicianHat : MonoBehaviour, IequipmentCard
{
    public void EquipEquipment()
    {
        // One max energy, reversed on removal.
        PlayerManager.instance.playerStats.maxEnergy += 1;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy -= 1;
    }
}
