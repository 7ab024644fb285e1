/*
 * When the played card lists the poison effect, PlayedCard plays it again once through
 * PlayFakeCard and animates this item's box. SetEffectBox creates that box and must run before
 * PlayedCard, which reads it.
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

public class PoisonOrb : MonoBehaviour, IequipmentCard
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
        // A play whose card is fakeCard is skipped, so a card that is itself fakeCard never starts
        // a replay from this item.
        if(FightManager.instance.playedCard != FightManager.instance.fakeCard && FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.poison))
        {
            FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }      
    }
    public void SetEffectBox()
    {
       
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
