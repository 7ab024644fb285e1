/*
 * Builds a bonus that grows by 4 for each enemy turn in which the player loses no health and drops
 * to 0 when they do, and attack cards deal that bonus as extra enemy damage. EndOfPlayerTurn must
 * run before EndOfEnemyTurn so the health comparison has a baseline.
 */
using UnityEngine;
using UnityEngine.UI;

public class TunicOfTheChosen : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject playerEffectBox;

    public EquipmentScriptableObject thisItem;

    public int currentDamage;

    /// <summary>
    /// Player health recorded at the end of the player's turn and compared after the enemy's turn.
    /// </summary>
    int health;

    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }

    public void SetEffectBox()
    {
        currentDamage = 0;
        playerEffectBox = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        playerEffectBox.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        playerEffectBox.GetComponent<EffectBox>().effectDescription.text = "Deal an extra 0 damage when attacking";
        // The box's rounds field carries the current bonus value for display.
        playerEffectBox.GetComponent<EffectBox>().rounds = currentDamage;
        playerEffectBox.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(currentDamage);
        }
    }

    public void EndOfPlayerTurn()
    {
        health = PlayerManager.instance.playerStats.currentHealth;
    }

    public void EndOfEnemyTurn()
    {
        // Any health loss resets the bonus, while equal or higher health adds 4, e.g. three enemy
        // turns without damage give 0→4→8→12.
        if(health > PlayerManager.instance.playerStats.currentHealth)
        {
            currentDamage = 0;
        }
        else
        {
            currentDamage += 4;
        }
        playerEffectBox.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + currentDamage + " damage when attacking";
        playerEffectBox.GetComponent<EffectBox>().rounds = currentDamage;
        playerEffectBox.GetComponent<EffectBox>().UpdateEffect();
    }

    public void EndOfFight()
    {
        // The box is created anew for each fight in SetEffectBox, so it is destroyed here.
        Destroy(playerEffectBox);
    }
}
