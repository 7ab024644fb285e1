/*
 * Consumable card that heals the player by power, adds one energy and draws one card into the
 * hand. If the draw pile is empty, it asks FightManager to refill the pile from the discard. If
 * that still leaves nothing, the player loses one health instead of drawing. After the draw, a
 * coroutine waits 0.2 seconds and then asks FightManager to lay out the cards again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SecondWind : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// The total health heal <see cref="int"/> value.
    /// </summary>
    private int totalValue;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string secondWindTxt = LocalMan.instance.ToTranslate("SecondWindDesc").ToString();
        string healTxt = LocalMan.instance.ToTranslate("Heal_health", true, totalValue);
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = secondWindTxt + ";\n" + healTxt + ";\n" + consumedTxt;
        return result;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(totalValue);
        PlayerManager.instance.playerStats.currentEnergy++;
        // Checked before indexing playerDraw[0], which would throw on an empty list.
        if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
        {
            FightManager.instance.DiscardToDraw();
        }
        // A second check covers the case where the pile is still empty after the refill.
        if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
        {
            PlayerManager.instance.playerStats.currentHealth--;
        }
        else
        {
            // The card visual is built from the top entry before that entry moves from the draw
            // pile to the hand.
            GameObject cardGo = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.playArea);
            cardGo.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
        }

        StartCoroutine(Wait());
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method to remove effect instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.2f);
        StartCoroutine(FightManager.instance.CardSpacing());
    }
}
