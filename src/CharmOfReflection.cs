/*
 * On an attack card, CheckCard rolls a 20% chance to deal that card's damage total to the enemy a
 * second time. SetEffectBox adds this item's effect box to the player's status area, and equip and
 * removal change no stats.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using System;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class CharmOfReflection : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {
       
    }

    public void RemoveEquipment()
    {
        
    }
    public void CheckCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // Random.Range with int bounds excludes the upper bound, so rand runs from 0 to 9.
            // Only 0 and 1 pass the check below, which is 2 chances in 10.
            int rand = UnityEngine.Random.Range(0, 10);
            if (rand < 2)
            {
                // Deals the card's total player damage a second time, read from its effect
                // object's IplayableCard component.
                int cardDamageTotal = FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal();
                Damager.EnemyDamage(cardDamageTotal);
            }
            
        }
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
