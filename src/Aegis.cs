/*
 * Grants a temporary +3 to the power, arcana and expertise modifiers when an enemy attack card
 * leaves the player's health no lower than it was at the start of the enemy turn. StartOfEnemyTurn
 * stores the health, EndAttacked compares the current health against it, and EndPlayerTurn takes
 * the bonus back if it was given.
 */
using UnityEngine;

public class Aegis : MonoBehaviour, IequipmentCard
{
    //subscribe to interface
    public EquipmentScriptableObject thisItem;
    /// <summary>
    /// Health stored at the start of the enemy turn; for example 50 stored and still 50 after the
    /// attack counts as no damage taken.
    /// </summary>
    int playerHealth;
    public GameObject effectBox;
    private GameObject box;
    private bool used;

    public void EquipEquipment()
    {
    }
    public void RemoveEquipment()
    {
    }

    public void StartOfFight()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        used = false;

    }

    public void EndPlayerTurn()
    {
        if(used)
        {
            PlayerManager.instance.playerStats.playerPowerModifier-=3;
            PlayerManager.instance.playerStats.playerArcanaModifier-=3;
            PlayerManager.instance.playerStats.playerExpertiseModifier-=3;
            used = false;
        }
    }

    public void StartOfEnemyTurn()
    {
        playerHealth = PlayerManager.instance.playerStats.currentHealth;
    }

    public void EndAttacked()
    {
        if (FightManager.instance.playedCard.isAttack && playerHealth <= PlayerManager.instance.playerStats.currentHealth)
        {
            PlayerManager.instance.playerStats.playerPowerModifier+=3;
            PlayerManager.instance.playerStats.playerArcanaModifier+=3;
            PlayerManager.instance.playerStats.playerExpertiseModifier+=3;
            used = true;
        }
    }
    
}
