/*
 * Costs one maxEnergy while worn, which is returned on removal. In exchange, CheckCard deals 12
 * damage to the enemy after every attack card and animates this item's box. SetEffectBox creates
 * that box and must come before CheckCard.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class HorseHewer : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy--;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.maxEnergy++;
    }
    public void CheckCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            Damager.EnemyDamage(12);
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
