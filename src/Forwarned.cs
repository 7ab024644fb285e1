/*
 * Implements a card that previews the top card of the enemy's draw pile and lets the player keep
 * it there or discard it. UseCard builds the preview on cardPrefab. Keep and Discard are separate
 * entry points, and both end by destroying this object.
 */
using System.Collections.Generic;
using UnityEngine;

public class Forwarned : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public GameObject cardPrefab;

    public string GetCardDescription(bool player)
    {
        string effect1 = LocalMan.instance.ToTranslate("ForwarnedDesc", false, 0);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2;

        return effect;
    }
    public void UseCard(bool player)
    {
        BuildCardArea();
    }
    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        return 0;
    }

    void BuildCardArea()
    {
        // Reads enemyDraw[0], so the enemy's draw list must hold at least one card when this runs.
        cardPrefab.GetComponent<CardBuilder>().BuildMonster(GameManager.instance.currentEnemy.enemyDraw[0], GameManager.instance.currentEnemy); 
    }

    public void Keep()
    {
        RemoveEffect();
    }
    public void Discard()
    {
        // Moves the top card to the enemy discard; if that empties the draw pile, the monster deck
        // is reshuffled so a next draw exists.
        GameManager.instance.currentEnemy.enemyDiscard.Add(GameManager.instance.currentEnemy.enemyDraw[0]);
        GameManager.instance.currentEnemy.enemyDraw.Remove(GameManager.instance.currentEnemy.enemyDraw[0]);

        if(GameManager.instance.currentEnemy.enemyDraw.Count <= 0)
        {
            FightManager.instance.monsterC.ShuffleMonsterDeck();
        }
        RemoveEffect();
    }

    public void RemoveEffect() { Destroy(gameObject); }
}
