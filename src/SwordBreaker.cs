/*
 * Removes the first attack card in the current enemy's draw list, asks the monster controller to
 * reshuffle if that list is now empty, and destroys itself. No value scales with stats, so
 * GetTotal and MonsterTotal return 0.
 */
using System.Collections.Generic;
using UnityEngine;

public class SwordBreaker : MonoBehaviour, IplayableCard
{
    CardScriptableObject toremove;

    public CardScriptableObject thisCard { set; get; }
    public string GetCardDescription(bool player)
    {

        string consText = LocalMan.instance.ToTranslate("SwordBreakerDesc");
        string consText2 = LocalMan.instance.ToTranslate("Consumed");

        string newDesc = consText + ";\n" + consText2;

        return newDesc;

    }

    /// <summary>
    /// Removes first attack from opposing deck. If deck runs out of cards, shuffle.
    /// </summary>
    /// <param name="player"></param>
    public void UseCard(bool player)
    {
        if (GameManager.instance.currentEnemy.enemyDraw.Count != 0)
        {
            // Each non-attack card resets toremove to null, and the break stops at the first
            // attack. toremove therefore ends as that attack, or null when there is none.
            foreach (CardScriptableObject c in GameManager.instance.currentEnemy.enemyDraw)
            {
                if (c.isAttack)
                {
                    toremove = c;
                    break;
                }
                else
                {
                    toremove = null;
                }

            }
            if (toremove != null)
            {
                GameManager.instance.currentEnemy.enemyDraw.Remove(toremove);
            }

        }

        // This is checked after the removal, so taking the last card also triggers the shuffle. A
        // list that starts empty skips the search and comes straight here.
        if (GameManager.instance.currentEnemy.enemyDraw.Count <= 0) //if they need to reshuffle their deck
        {
            FightManager.instance.monsterC.ShuffleMonsterDeck();
        }

        RemoveEffect();

    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
