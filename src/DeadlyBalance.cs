/*
 * Enemy card that grants deflect scaled by arcana and returns both the player's and the enemy's
 * discard piles into their draw piles, shuffling each pile afterwards. MonsterTotal recomputes the
 * deflect amount before the card is described and before it is used.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class DeadlyBalance : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "<b>Deflec</b> " + totalValue.ToString() + ";\n" +
                        "Shuffle player and Thing From Below discard into draw";

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("deflect", false, totalValue);

        // Every discard card is appended to the draw pile first. The discard is cleared only after
        // the loop, because clearing it while it is being enumerated would break the loop.
        foreach (CardScriptableObject c in PlayerManager.instance.playerStats.playerDiscard)
        {
            PlayerManager.instance.playerStats.playerDraw.Add(c);
        }

        PlayerManager.instance.playerStats.playerDiscard.Clear();
        // Shuffle runs only after all discards are added, so the whole combined pile is reordered
        // together.
        PlayerManager.instance.playerStats.playerDraw.Shuffle();

        foreach (CardScriptableObject c in GameManager.instance.currentEnemy.enemyDiscard)
        {
            GameManager.instance.currentEnemy.enemyDraw.Add(c);
        }

        GameManager.instance.currentEnemy.enemyDiscard.Clear();
        GameManager.instance.currentEnemy.enemyDraw.Shuffle();
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float difMod = 0.6f;
        if (GameManager.instance.inGame) { difMod = FightManager.instance.bossLevel; }
        // Example: arcana 4 in game with bossLevel 1 gives 28 deflect; out of game 4*7*0.6 = 16.8,
        // which rounds to 17.
        totalValue = Mathf.RoundToInt(7 * GameManager.instance.currentEnemy.enemyArcana * difMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
