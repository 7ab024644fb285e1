/*
 * Heals 30 and grants 45 armor at the start of a fight; the used flag blocks a repeat until
 * EndOfFight clears it.
 */
using UnityEngine;

public class NatureCloak : MonoBehaviour, IequipmentCard
{
    public bool used;
  
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void StartOfFight()
    {
        if (!used)
        {
            Damager.PlayerHeal(30);
            Damager.PlayerArmor(45);

            used = true;
        }
    }

    public void EndOfFight()
    {
        used = false;
    }

}
