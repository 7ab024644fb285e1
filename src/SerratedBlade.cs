/*
 * After an attack card, CheckCard walks the card's statsUsed list. For every entry whose
 * statModified reads "Expertise", it deals 8 damage to the enemy and animates this item's box.
 * SetEffectBox must create that box first.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class SerratedBlade : MonoBehaviour, IequipmentCard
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
    public void CheckCard()
    {
        if(FightManager.instance.playedCard.isAttack)
        {
            // The loop does not stop at the first match, so a card that lists Expertise twice
            // deals 8 twice, 16 in all.
            foreach(StatsUsed stat in FightManager.instance.playedCard.statsUsed)
            {
                // The stat is compared as text by an exact, case-sensitive match.
                if(stat.statModified.ToString() == "Expertise")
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
