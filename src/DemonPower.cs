/*
 * Enemy passive power for the demon. At fight start it moves wreathOfFlame to the front of the
 * enemy deck. After each card the player plays, it copies the player's burn amount. At the start
 * of the enemy turn it reapplies that burn, and on the level-two boss it heals the enemy by the
 * player's bleed.
 */
using System.Collections.Generic;
using System.Numerics;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class DemonPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
    public CardScriptableObject wreathOfFlame;
    public int burnAmount;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {

    }

    public void StartOfFight()
    {
        // Remove takes out the first copy, if any, and Insert(0) puts one copy on top, so the card
        // is drawn first whether or not the deck held it.
        GameManager.instance.currentEnemy.enemyDeck.Remove(wreathOfFlame);
        GameManager.instance.currentEnemy.enemyDeck.Insert(0, wreathOfFlame);
    }

    public void EndOfPlayerPlayedCard()
    {
        burnAmount = PlayerManager.instance.playerStats.burnAmount;
    }


    public void StartOfEnemyTurn()
    {
        if (burnAmount != 0)
        {
            EffectManager.instance.SetEffect("burn", false, burnAmount);
        }

        if (GameManager.instance.useLevelTwoBoss)
        {
            Damager.EnemyHeal(PlayerManager.instance.playerStats.bleedAmount);

        }
    }

}
