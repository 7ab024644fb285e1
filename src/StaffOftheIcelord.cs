/*
 * SetEffectBox creates this item's box and sets a "frost" effect of 35 at the start. PlayedCard
 * then sets a "frost" of 15 and animates the box whenever the played card lists the frost effect,
 * so SetEffectBox must come first.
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

public class StaffOftheIcelord : MonoBehaviour, IequipmentCard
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
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.frost))
        {
            EffectManager.instance.SetEffect("frost", true, 15);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        EffectManager.instance.SetEffect("frost", true, 35);
    }
}
