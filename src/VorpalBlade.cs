/*
 * On each attack card, draws a result from the rates list through RarityGenerator.CalculateDrop,
 * and a "dead" result sets the current enemy's health to zero outright.
 */
using System.Collections.Generic;
using UnityEngine;

public class VorpalBlade : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    public List<DropRates> rates;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }

    public void CheckDeath()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            string thingy = RarityGenerator.CalculateDrop(rates);
            // Any other result leaves the enemy untouched, so the odds come entirely from rates.
            if(thingy == "dead")
            {
                GameManager.instance.currentEnemy.enemyHealth = 0;
            }
        }
    }
}
