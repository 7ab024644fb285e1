/*
 * After each attack card, CheckStun draws a result from the rates list through
 * RarityGenerator.CalculateDrop. It sets a "stun" effect of 1 only when that result is "stun", and
 * any other result does nothing. SetEffectBox adds this item's box and clears isStunned.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using System.Collections.Generic;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class StunningHammer : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    GameObject secondBox;
    public EquipmentScriptableObject thisItem;
    public List<DropRates> rates;
    bool isStunned;
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }
    public void SetEffectBox()
    {
        isStunned = false;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
    public void CheckStun()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            // The odds come entirely from the entries in rates, which this class only passes
            // along.
            string result = RarityGenerator.CalculateDrop(rates);
            if(result == "stun")
            {
                EffectManager.instance.SetEffect("stun", true, 1);
            }
        }
    }
}
