/*
 * Adds one maxEnergy while worn. Whenever the played card lists the heal effect, PlayedCard heals
 * the player 10 and animates this item's box. SetEffectBox creates that box and must run before
 * PlayedCard.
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

public class DruidStaff : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy ++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy --;
    }
    public void PlayedCard()
    {
        // This is a membership test, so a card that lists heal more than once still grants a
        // single heal of 10 per call.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
        {
            Damager.PlayerHeal(10);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
