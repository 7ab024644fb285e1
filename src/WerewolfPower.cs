/*
 * An enemy power that, at setup, adds one full moon card to the enemy's draw pile and shuffles it,
 * choosing fullMoontwo for the level-two boss and fullMoonOne otherwise. At the end of each player
 * turn it raises all three enemy stat modifiers by the number of whole 70% slices of maximum
 * health the player is missing.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class WerewolfPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
    public CardScriptableObject fullMoonOne;
    public CardScriptableObject fullMoontwo;


    public WerewolfPower()
    {

    }

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
        if (!GameManager.instance.useLevelTwoBoss)
        {
            GameManager.instance.currentEnemy.enemyDraw.Add(fullMoonOne);
            GameManager.instance.currentEnemy.enemyDraw.Shuffle();
        }
        else
        {
            GameManager.instance.currentEnemy.enemyDraw.Add(fullMoontwo);
            GameManager.instance.currentEnemy.enemyDraw.Shuffle();
        }
        
    }

    public void UpdatePower()
    {

    }

    public void EndOfPlayerTurn()
    {
        int portion = Mathf.FloorToInt((PlayerManager.instance.playerStats.maxHealth * 0.7f));
        // This is integer division: maxHealth 100 gives a portion of 70, so at 20 current health
        // the missing 80 yields 1. The result is added again on every call, so the increase builds
        // up across turns.
        int lost = Mathf.FloorToInt((PlayerManager.instance.playerStats.maxHealth - PlayerManager.instance.playerStats.currentHealth) / portion);
        GameManager.instance.currentEnemy.enemyArcanaModifier += lost;
        GameManager.instance.currentEnemy.enemyPowerModifier += lost;
        GameManager.instance.currentEnemy.enemyExpertiseModifier += lost;
    }

}
