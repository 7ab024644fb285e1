/*
 * When Attacked runs and the played card carries the "negative" keyword, there is a 40% chance to
 * cancel it. The card's object is destroyed, its reference cleared, cardActuallyPlayed set false
 * and this item's box animated. SetEffectBox creates that box and must run first.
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

public class Ribbon : MonoBehaviour, IequipmentCard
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
    public void Attacked()
    {
        if(FightManager.instance.playedCard.cardKeywords.Contains("negative"))
            {
            int rand = UnityEngine.Random.Range(0, 10);
            // rand runs from 0 to 9, so the values 0 to 3 pass, which is 4 chances out of 10.
            if(rand <= 3)
            {
                Destroy(FightManager.instance.cardPlayedObj);
                // Unity defers Destroy to the end of the frame, so clearing the reference makes
                // the play read as gone immediately.
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.cardActuallyPlayed = false;
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }
    public void SetEffectBox()
    {
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
