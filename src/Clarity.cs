/*
 * A card that becomes a one-round status effect box. CheckClarity raises the player's maxEnergy by
 * one. RemoveClarity, which acts only once CheckClarity has moved turns from 1 to 0, takes that
 * point back and destroys the box.
 */
using UnityEngine;

public class Clarity : MonoBehaviour, IplayableCard
{
    private int totalValue;

    /// <summary>
    /// Steps from 1 to 0 in CheckClarity and from 0 to -1 in RemoveClarity. The value tells
    /// RemoveClarity whether the bonus is currently applied.
    /// </summary>
    int turns = 1;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        string text = "Gain 1 energy next turn;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain 1 energy next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;

        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckClarity()
    {
        // Counting down before the increase is what lets RemoveClarity undo exactly this bonus.
        turns--;

        PlayerManager.instance.playerStats.maxEnergy++;
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    /// <summary>
    /// Removes the energy only after CheckClarity has run, and only once. Before that, turns is
    /// still 1, and after it -1, so the +1 and -1 stay paired.
    /// </summary>
    public void RemoveClarity()
    {
        if(turns == 0)
        {
            turns--;
            PlayerManager.instance.playerStats.maxEnergy--;
            Destroy(gameObject);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
