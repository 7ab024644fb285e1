/*
 * Displays the current enemy's next card during a fight. SetEffectBox activates FightManager's
 * nextCard panel, keeps it in cardArea and places this item's effect box in the player's status
 * area. StartOfPlayerTurn rebuilds nextCardCard from the enemy's first enemyDraw entry, and
 * RemoveEquipment hides the panel.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class BookOfBeasts : MonoBehaviour, IequipmentCard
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
        // enemyDraw[0] has no length check, so the enemy must have at least one entry queued when
        // this runs.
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
