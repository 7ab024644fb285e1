/*
 * A card that stays in the player's status area with no round counter. Each time CheckCardPlayed
 * sees an attack being played, it applies a fixed frost 10. It lasts until RemoveEffect destroys
 * it.
 */
using UnityEngine;

public class ColdSteel : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        string text = "Add <b>frost</b> 10 every attack;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Add</b> Frost 10 every attack";

        // The counter is hidden and rounds is not set, so this box has no countdown.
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
            // The amount is a constant 10 and does not scale with any stat.
            EffectManager.instance.SetEffect("frost", true, 10);
            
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
