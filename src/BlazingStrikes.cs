/*
 * Card that stays in play as a status box in the player's effect area instead of being destroyed
 * on use. When CheckCardPlayed is called, it adds burn 10 if the played card is an attack.
 */
using UnityEngine;

public class BlazingStrikes : MonoBehaviour, IplayableCard
{

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        //added description
        string xPart1 = "Add <b>burn</b> 10 every attack;\n";
        string xPart2 = "<b>Consumed</b>";

        string final = xPart1 + xPart2;
        return final;

    }

    public void UseCard(bool player)
    {
        //apply effect of card
        thisCard = FightManager.instance.playedCard;

        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Add</b> burn 10 every attack";
        // The round counter is hidden because this effect has no turn count; it ends only when
        // RemoveEffect is called.
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        this.gameObject.GetComponent<EffectBox>().UpdateEffect();

    }

    public int GetTotal()
    {
        return 0;
    }

    public void CheckCardPlayed()
    {
        // Reads FightManager.playedCard at call time, so it must be called after that field holds
        // the new card.
        if (FightManager.instance.playedCard.isAttack == true)
        {
            this.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            EffectManager.instance.SetEffect("burn", true, 10);
        }
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
