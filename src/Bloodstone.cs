/*
 * GainHealth passes a flat 14 to Damager.PlayerHeal and applies no cap of its own. SetEffectBox
 * adds this item's effect box to the player's status area, and equip and removal change no stats.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class Bloodstone : MonoBehaviour, IequipmentCard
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
    public void GainHealth()
    {
        Damager.PlayerHeal(14);
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
