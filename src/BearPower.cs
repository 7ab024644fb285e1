/*
 * Enemy power for the bear: setup replaces the enemy draw with the initialCards list. The first
 * player attack card swaps the draw for a shuffled attackSet with ferociousSwipe on top, refreshes
 * the intent, and on level two strengthens the enemy by 6. If three enemy turns end with no player
 * attack, all fight coroutines stop and the no-reward coroutine starts. Both checks read the one
 * attacked flag, so the swap happens at most once and ends the turn count.
 */
using System.Collections.Generic;
using UnityEngine;

public class BearPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;

    //Vanilla Cards
    public List<CardScriptableObject> initialCards;
    public int turns;

    //Attack Cards
    public List<CardScriptableObject> attackSet;
    public CardScriptableObject ferociousSwipe;
    public bool attacked;

    public void SetPower(PowerScriptableObject power)
    {
        // Reset here because PlayerPlayedCard and EnemyTurnEnd read these across the whole fight.
        attacked = false;
        turns = 0;
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        GameManager.instance.currentEnemy.enemyDraw.Clear();
        foreach (CardScriptableObject card in initialCards)
        {
            GameManager.instance.currentEnemy.enemyDraw.Add(card);
        }
    }

    public void UpdatePower()
    {
        
    }

    public void PlayerPlayedCard()
    {
        if (!attacked)
        {
            if (FightManager.instance.playedCard.isAttack)
            {
                attacked = true;
                GameManager.instance.currentEnemy.enemyDraw.Clear();
                foreach (CardScriptableObject card in attackSet)
                {
                    GameManager.instance.currentEnemy.enemyDraw.Add(card);
                }

                // Shuffle runs before the insert, so ferociousSwipe is always the next enemy card
                // and is never shuffled in.
                GameManager.instance.currentEnemy.enemyDraw.Shuffle();
                GameManager.instance.currentEnemy.enemyDraw.Insert(0, ferociousSwipe);

                //Update the Intent
                FightManager.instance.UpdateIntent();

                //Apply level 2's effect
                if (GameManager.instance.useLevelTwo)
                {
                    EffectManager.instance.SetEffect("strengthen", false, 6);
                }
            }
        }
    }

    public void EnemyTurnEnd()
    {
        if (!attacked)
        {
            turns++;
            // Equality is enough because turns only grows by one per enemy turn end.
            if (turns == 3)
            {
                FightManager.instance.StopAllCo();
                StartCoroutine(FightManager.instance.NoReward());
            }
        }
    }
}
