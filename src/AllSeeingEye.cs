/*
 * Shows the enemy's upcoming card during a fight. SetEffectBox turns on FightManager's nextCard
 * display and adds this item's effect box to the player's status area. StartOfPlayerTurn then
 * rebuilds the shown card from the enemy's first enemyDraw entry, and RemoveEquipment hides the
 * display again. SetEffectBox has to run before StartOfPlayerTurn, because it is what switches the
 * display on.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class AllSeeingEye : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public GameObject cardArea;
    public GameObject cardObj;
    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        FightManager.instance.nextCard.SetActive(false);
    }
    public void StartOfPlayerTurn()
    {
        // Index 0 is read with no length check, so the current enemy needs at least one enemyDraw
        // entry when this runs.
        FightManager.instance.nextCardCard.GetComponent<CardBuilder>().BuildMonster(GameManager.instance.currentEnemy.enemyDraw[0], GameManager.instance.currentEnemy);
        
    }
    public void SetEffectBox()
    {
        FightManager.instance.nextCard.SetActive(true);
        cardArea = FightManager.instance.nextCard;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        
    }
}
