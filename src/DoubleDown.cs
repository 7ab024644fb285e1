/*
 * A card that becomes an always-active status effect box. Once LateCall has set canBeUsed, the
 * first played card without the "potion" keyword is inserted at index 0 of the draw list, and the
 * box removes itself. Cards checked before LateCall runs are ignored.
 */
using UnityEngine;

public class DoubleDown : MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Gate for CheckCardPlayed; only LateCall sets it to true.
    /// </summary>
    public bool canBeUsed = false;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Place a copy of the next non potion card played on top of deck;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        // Resetting here keeps the play that creates this box from being copied through
        // CheckCardPlayed until LateCall runs.
        canBeUsed = false;

        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Place a copy of the next non potion card played on top of deck";

        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckCardPlayed()
    {
        if (canBeUsed)
        {
            // Potion cards are skipped and the box waits for the next play.
            if (!FightManager.instance.playedCard.cardKeywords.Contains("potion"))
            {
                // The played card's asset reference itself is inserted, so the draw list gains
                // another entry for the same asset.
                PlayerManager.instance.playerStats.playerDraw.Insert(0, FightManager.instance.playedCard);

                RemoveEffect();

            }
        }
    }

    public void LateCall()
    {
        canBeUsed = true;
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
