/*
 * Each time PlayerPlayedCard sees an attack card, it sets a "burn" effect of 5 through
 * EffectManager, so every attack makes its own call. SetEffectBox only adds this item's effect
 * box, and equip and removal do nothing.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BurningBlade : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    int currentBurn;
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
    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("burn", true, 5);
        }
    }
}
