/*
 * Adds its card to the player's deck on equip and removes that card reference again on unequip.
 */
using System.Collections.Generic;
using UnityEngine;

public class DeathRing : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public CardScriptableObject deathCard;

    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerDeck.Add(deathCard);
    }
    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerDeck.Remove(deathCard);
    }
}
