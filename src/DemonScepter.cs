/*
 * Counts the player's attack plays on an effect box shown in the enemy's status area. On the fifth
 * counted attack, it replays the played card through PlayFakeCard, takes 5 from currentHealth and
 * restarts the count. StartOfTurn zeroes the count. SetEffectBox must run before CheckCard or
 * StartOfTurn, because both read box.
 */
using HeathenEngineering.Events;
using HeathenEngineering.SteamworksIntegration.API;
using HeathenEngineering.SteamworksIntegration.Steam;
using Unity.Cloud.BugReporting.Plugin;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.PlayerLoop;
using UnityEngine.SceneManagement;

public class DemonScepter : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    GameObject box;
    public EquipmentScriptableObject thisItem;
    public int attacks;
    public void EquipEquipment()
    {

    }

    public void RemoveEquipment()
    {

    }
    public void CheckCard()
    {
        // Only real attack plays count. A play whose card is fakeCard neither raises the counter
        // nor can trigger another replay.
        if (FightManager.instance.playedCard != FightManager.instance.fakeCard && FightManager.instance.playedCard.isAttack)
        {
            attacks++;
            box.GetComponent<EffectBox>().rounds = attacks;
            box.GetComponent<EffectBox>().UpdateEffect();
            box.GetComponent<EffectBox>().TriggerEffectAnimation();
            // For example, attacks goes from 4 to 5 here, the card is replayed, the counter and
            // box drop back to 0, and 5 health is removed directly instead of through Damager.
            if(attacks >= 5)
            {
                FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
                attacks = 0;
                PlayerManager.instance.playerStats.currentHealth -= 5;
                box.GetComponent<EffectBox>().rounds = attacks;
                box.GetComponent<EffectBox>().UpdateEffect();
            }
        }
    }
    public void StartOfTurn()
    {
        attacks = 0;
        box.GetComponent<EffectBox>().rounds = attacks;
        box.GetComponent<EffectBox>().UpdateEffect();
    }
    public void SetEffectBox()
    {
        attacks = 0;
        box = Instantiate(effectBox, FightManager.instance.enemyStatusEffectArea);
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
    }
}
