/*
 * Each attack card seen by PlayerPlayedCard sets a "poison" effect of 1 through EffectManager.
 * SetEffectBox creates this item's box on the player's side and replaces its description.
 * EndOfFight destroys that box, so the next SetEffectBox call does not add a second box beside it.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class PoisonStaff : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    public GameObject playerEffectBox;
    public EquipmentScriptableObject thisItem;
    int currentPoison;
    public void EquipEquipment()
    {
        
    }

    public void RemoveEquipment()
    {
        
    }
    public void SetEffectBox()
    {
        playerEffectBox = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        playerEffectBox.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
        // Written after BuildArmorBox so this text is the last value set on the description.
        playerEffectBox.GetComponent<EffectBox>().effectDescription.text = "Add 1 poison every attack";
    }
    public void PlayerPlayedCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("poison", true, 1);
        }
    }
    public void EndOfFight()
    {
        Destroy(playerEffectBox);
    }
}
