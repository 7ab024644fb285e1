/*
 * SetEffectBox creates this item's box and sets a "burn" effect of 30 at the start. After that,
 * PlayedCard sets a "burn" of 10 and animates the box each time the played card lists the burn
 * effect. PlayedCard reads box, so SetEffectBox must run first.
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

public class StaffOfTheFirelord : MonoBehaviour, IequipmentCard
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
    public void PlayedCard()
    {
        if(FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.burn))
        {
            EffectManager.instance.SetEffect("burn", true, 10);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        EffectManager.instance.SetEffect("burn", true, 30);
    }
}
