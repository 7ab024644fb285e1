/*
 * A card that turns into a player status effect. Each time PlayerPlayedCard sees an attack card,
 * it plays the box animation and applies bleed through EffectManager. EndOfPlayerTurn removes the
 * effect, which limits it to the rest of that turn.
 */
using UnityEngine;

public class SharpenBlade : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // The bleed amount 8 is written here, in the effect text and in the SetEffect call, so all
        // three must change together.
        string value = "Add <b>bleed</b> 8 every attack this turn;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>bleed</b> 8 every attack this turn";
        // The round counter is hidden because the effect ends through EndOfPlayerTurn rather than
        // a round count.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The effect is not removed after triggering, so every attack that turn adds bleed
            // again.
            EffectManager.instance.SetEffect("bleed", true,8);
        }
    }

    public void EndOfPlayerTurn()
    {
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
