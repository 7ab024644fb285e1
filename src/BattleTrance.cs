/*
 * Keeps this card on the board as a player status effect that draws one card for each of the next
 * four attack cards played. UseCard moves the object under the player status effect area and
 * starts its EffectBox counter at turns. CheckAttack then does a draw, counts down, updates the
 * EffectBox and destroys the object once the counter reaches zero. A short coroutine then asks
 * FightManager to re-space the hand.
 */
using System.Collections;
using UnityEngine;

public class BattleTrance : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// Attacks still left before the effect ends; UseCard resets it to 4 and CheckAttack lowers it
    /// by one per attack.
    /// </summary>
    public int turns = 4;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string customDescription = "Draw a card for every attack played for the next 4 attacks;\n<b>consumed</b>";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        turns = 4;
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Draw a card for every attack played for the next " + turns + " attacks";
        gameObject.GetComponent<EffectBox>().rounds = turns;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public void CheckAttack()
    {
        // Non-attack cards leave the counter and the hand unchanged.
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // An empty draw pile is refilled from the discard first; if both are empty the check
            // below skips the draw but the counter still goes down.
            if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
            {
                FightManager.instance.DiscardToDraw();
            }


            if (!(PlayerManager.instance.playerStats.playerDraw.Count == 0))
            {

                // The card's visual is built and queued for FightManager, then the top card data
                // is moved from the draw pile into the hand.
                GameObject cardInstance = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);

                FightManager.instance.cardsQ.Enqueue(cardInstance);

                PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);
                cardInstance.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);

                PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
            }

            FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
            turns--;
            gameObject.GetComponent<EffectBox>().rounds = turns;
            gameObject.GetComponent<EffectBox>().UpdateEffect();
            gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Draw</b> a card for every attack played for the next " + turns + " attacks";
            // For example, starting at 4, the fourth attack brings turns to 0 and the effect
            // object is destroyed.
            if (turns <= 0)
            {
                RemoveEffect();
            }
            StartCoroutine(Wait());
        }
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

    /// <summary>
    /// Waits 0.2 s so the drawn card exists before FightManager.CardSpacing lays out the hand, then
    /// waits another 0.2 s.
    /// </summary>
    private IEnumerator Wait()
    {
        yield return new WaitForSeconds(0.2f);
        StartCoroutine(FightManager.instance.CardSpacing());
        yield return new WaitForSeconds(0.2f);
    }
}
