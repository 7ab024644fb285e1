/*
 * Works as a one-use revive. SetLifeSaver sets FightManager's flag, EndOfFight clears it, and
 * Triggered restores the player and removes the item.
 */
using UnityEngine;

public class Extralife : MonoBehaviour, IequipmentCard
{
    public EquipmentScriptableObject thisItem;
    public GameEvent updateEffect;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void SetLifeSaver()
    {
        FightManager.instance.hasLifeSaver = true;
    }


    public void EndOfFight()
    {
        FightManager.instance.hasLifeSaver = false;
    }

    public void Triggered()
    {
        // Clears every status this method handles and re-enables attacking before the event tells
        // listeners to refresh.
        PlayerManager.instance.playerStats.poisonAmount = 0;
        PlayerManager.instance.playerStats.exposeAmount = 0;
        PlayerManager.instance.playerStats.burnAmount = 0;
        PlayerManager.instance.playerStats.frostAmount = 0;
        PlayerManager.instance.playerStats.isStunned = false;
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        PlayerManager.instance.playerStats.bleedAmount = 0;
        PlayerManager.instance.playerStats.shockAmount = 0;
        PlayerManager.instance.playerStats.canAttack = true;
        updateEffect.Raise();
        // Health is set to half of max before DeathHappens runs. Example: max 80 gives 40.
        PlayerManager.instance.playerStats.currentHealth = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth/2);
        FightManager.instance.DeathHappens();
        FightManager.instance.hasLifeSaver = false;
        // Unequipping uses up the item, so it cannot trigger a second time.
        EquipmentManager.instance.UnequipItem(thisItem);

    }

}
