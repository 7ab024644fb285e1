/*
 * Card that draws up to three cards for the player, refreshes the draw pile count, then respaces
 * the hand and destroys itself after a short delay.
 */
using System;
using System.Collections;
using UnityEngine;



public class BattleBallad : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player) /*Player or Monster description*/
    {
        GetTotal();
        string damageDescription = LocalMan.instance.ToTranslate("BattleBalladDesc", false, totalValue);

        string description = damageDescription;

        return description;
    }
    public void UseCard(bool player)/*Uses Player or Monster card*/
    {
        for (int i = 0; i < 3; i++)
        {
            // An empty draw pile is refilled from the discard pile first; if it is still empty the
            // second check skips this draw, so fewer than three cards can arrive.
            if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
            {
                FightManager.instance.DiscardToDraw();
            }
            if (PlayerManager.instance.playerStats.playerDraw.Count == 0) continue;


            FightManager.instance.CardtoDraw(PlayerManager.instance.playerStats.playerDraw[0]);
        }
        FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
        StartCoroutine(Wait());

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

    IEnumerator Wait()
    {
        // The object is destroyed only at the end, after two half-second waits, so this coroutine,
        // which runs on this object, reaches its last step before the object goes.
        yield return new WaitForSeconds(.5f);
        StartCoroutine(FightManager.instance.CardSpacing());
        yield return new WaitForSeconds(.5f);
        Destroy(gameObject);
    }
}
