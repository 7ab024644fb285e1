/*
 * Turns this card into an always-on player status effect that replays the next qualifying card
 * twice more and removes that card from the deck. UseCard parks the object in the player status
 * effect area and hides its round counter. AttackEnemy does the replays and the deck removal.
 * RemoveFromDiscard then drops the played card from the discard pile after a short delay and
 * destroys this effect.
 */
using System.Collections;
using UnityEngine;

public class CrucialSacrifice : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    /// <summary>
    /// The card data that triggered the effect; it is shared by AttackEnemy, RemoveFromDiscard and
    /// the delayed Test coroutine.
    /// </summary>
    private CardScriptableObject card;
    public string GetCardDescription(bool player)
    {
        string customDescription = "Destroy next card played;\nTriple its effect;\n<b>Consumed</b>";
        return customDescription;

    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Destroy next non potion played; Triple its effect";
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void AttackEnemy()
    {
        // Potions are skipped, and so is any play whose playedCard is FightManager.fakeCard.
        if (!FightManager.instance.playedCard.cardKeywords.Contains("potion") && FightManager.instance.playedCard != FightManager.instance.fakeCard)
        {
            card = FightManager.instance.playedCard;
            // Replaying Crucial Sacrifice itself is skipped; otherwise the normal play plus these
            // two fake plays give the triple effect.
            if (card.cardName != "Crucial Sacrifice")
            {
                FightManager.instance.PlayFakeCard(card);
                FightManager.instance.PlayFakeCard(card);
                if (PlayerManager.instance.playerStats.playerDeck.Contains(card))
                {
                    PlayerManager.instance.playerStats.playerDeck.Remove(card);
                }
            }
        }
    }

    public void RemoveFromDiscard()
    {
        card = FightManager.instance.playedCard;
        // Unlike AttackEnemy, this method does not test the potion keyword; only the name check
        // applies.
        if (card.cardName != "Crucial Sacrifice")
        {
            StartCoroutine(Test());
        }
    }

    private IEnumerator Test()
    {
        // The removal from discard and the discard counter update run 0.1 s after the call.
        yield return new WaitForSeconds(0.1f);
        PlayerManager.instance.playerStats.playerDiscard.Remove(card);
        FightManager.instance.discardAreaCardCount.text = PlayerManager.instance.playerStats.playerDiscard.Count.ToString();
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
