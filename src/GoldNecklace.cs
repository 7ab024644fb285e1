/*
 * IncreaseMoney raises the current enemy's goldDrop by 35% of itself, rounded to a whole number.
 * SetEffectBox adds this item's effect box, and equip and removal do nothing.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class GoldNecklace : MonoBehaviour, IequipmentCard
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
    public void IncreaseMoney()
    {
        // For example, goldDrop 20 becomes 20 + 7 = 27. The result is written back, so a second
        // call compounds it to 27 + 9 = 36.
        GameManager.instance.currentEnemy.goldDrop += Mathf.RoundToInt(GameManager.instance.currentEnemy.goldDrop * .35f);
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
