/*
 * SetEffectBox and each enemy turn start set FightManager.hasLifeSaver, and EndOfFight clears it.
 * Triggered wipes the player's status ailments, re-enables attacking and raises updateEffect. It
 * then sets health to half of max and calls DeathHappens. Finally it destroys the box, clears the
 * flag and unequips the item, so it works only once.
 */
using UnityEngine;

public class ShieldOfConviction : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;

    public GameEvent updateEffect;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);

        FightManager.instance.hasLifeSaver = true;
    }

    public void EnemyTurnStart()
    {
        FightManager.instance.hasLifeSaver = true;
    }

    public void EndOfFight()
    {
        FightManager.instance.hasLifeSaver = false;
    }

    public void Triggered()
    {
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
        // maxHealth / 2 is integer division before rounding, so a max of 75 gives 37, not 38.
        PlayerManager.instance.playerStats.currentHealth = Mathf.RoundToInt(PlayerManager.instance.playerStats.maxHealth / 2);
        FightManager.instance.DeathHappens();
        



        Destroy(box);

        FightManager.instance.hasLifeSaver = false;
        EquipmentManager.instance.UnequipItem(thisItem);
    }
}
