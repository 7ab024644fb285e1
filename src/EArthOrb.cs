/*
 * Gives nothing on equip. Each SetEffectBox call adds this item's box to the player's status area,
 * passes 25 to Damager.PlayerArmor and sets the "fortify" effect with 2. Calling it twice applies
 * both grants twice.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class EArthOrb : MonoBehaviour, IequipmentCard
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
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        Damager.PlayerArmor(25);
        EffectManager.instance.SetEffect("fortify", true, 2);
    }
}
