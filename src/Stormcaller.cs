/*
 * Adds one playerArcana while worn. After an attack card, CheckCard deals 8 enemy damage and
 * animates this item's box for each statsUsed entry whose statModified reads "Arcana", so a card
 * that lists Arcana twice deals 16. SetEffectBox must create the box before CheckCard.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class Stormcaller : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public void EquipEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana++;
    }

    public void RemoveEquipment()
    {
        PlayerManager.instance.playerStats.playerArcana--;
    }
    public void CheckCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            foreach(StatsUsed stats in FightManager.instance.playedCard.statsUsed)
            {
                // The stat is compared as text by an exact, case-sensitive match.
                if(stats.statModified.ToString() == "Arcana")
                {
                    Damager.EnemyDamage(8);
                    box.GetComponent<EffectBox>().TriggerEffectAnimation();
                }
            }
        }
    }
    public void SetEffectBox()
    {

        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, false);
    }
}
