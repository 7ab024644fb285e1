/*
 * A card that stays in the player's status area with no round counter. Each time CheckCardPlayed
 * sees an attack being played, it applies shock 1 and plays the box's animation. It keeps working
 * until RemoveEffect destroys it.
 */
using UnityEngine;

public class ChargedSteel : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        string text = "<b>Add</b> shock 1 every attack;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Add</b> shock 1 every attack";

        // The round counter is hidden and rounds is never set, because this effect has no
        // countdown.
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckCardPlayed()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The amount is fixed at 1 and does not depend on any stat.
            EffectManager.instance.SetEffect("shock", true, 1);
            
        }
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
