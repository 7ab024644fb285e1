/*
 * Card that removes the first non-attack card from the enemy's draw list, if there is one, and
 * reshuffles the monster deck when that list ends up empty, then destroys itself.
 */
using System;
using UnityEngine;


public class CrackTheShell : MonoBehaviour, IplayableCard
{
    CardScriptableObject toremove;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        string gainDescription = LocalMan.instance.ToTranslate("CrackTheShellDesc", false, 25);
        string consumedDescription = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string description = gainDescription + ";\n" + consumedDescription;

        return description;

    }



    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        if(GameManager.instance.currentEnemy.enemyDraw.Count != 0)
        {
            foreach (CardScriptableObject card in GameManager.instance.currentEnemy.enemyDraw)
            {
                // The loop stops at the first non-attack card; each attack card seen before it
                // resets toremove to null, so an all-attack list leaves nothing to remove.
                if (!card.isAttack)
                {
                    toremove = card;
                    break;
                }
                else toremove = null;
            }
            if(toremove != null)
            {
                // Removal happens after the foreach ends, since changing a List while enumerating
                // it throws.
                GameManager.instance.currentEnemy.enemyDraw.Remove(toremove);
            }
        }

        // Checked even when no card was removed, so an enemy whose draw list was already empty
        // also gets ShuffleMonsterDeck.
        if(GameManager.instance.currentEnemy.enemyDraw.Count <= 0)
        {
            FightManager.instance.monsterC.ShuffleMonsterDeck();
        }

       
        RemoveEffect();


    }

    public int GetTotal() /*Get Card total*/
    {
        return 0;
    }

    public int MonsterTotal() /*Get Card total*/
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
