/*
 * SetEffectBox creates this item's box, replaces its description with a fixed line and sets the
 * "expose" effect with 10 through EffectManager. Equip and removal do nothing.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class WarGlaive : MonoBehaviour, IequipmentCard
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
        // Set after BuildArmorBox so this text is the final value of the description.
        box.GetComponent<EffectBox>().effectDescription.text = "Enemy starts exposed";
        EffectManager.instance.SetEffect("expose", true, 10);
    }
}
