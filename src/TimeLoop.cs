/*
 * Card that stays as a player status box. Each time PlayedCard is called, it puts the current
 * played card at the front of the player's draw list, unless that card has the "potion" keyword or
 * is Time Loop itself, then refreshes the draw count text.
 */
using UnityEngine;

public class TimeLoop : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        //added description
        string xPart1 = "Add a copy of all non potion cards played to top of draw this turn;\n";
        string xPart2 = "<b>Consumed</b>";

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        this.thisCard = FightManager.instance.playedCard;
        this.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        this.gameObject.GetComponent<EffectBox>().effectDescription.text = "Add a copy of all non potion cards played to top of draw this turn";

        this.gameObject.GetComponent<EffectBox>().UpdateEffect();
        this.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayedCard()
    {
        // Excluding Time Loop keeps the card from copying itself; index 0 is treated as the top of
        // the draw.
        if (!FightManager.instance.playedCard.cardKeywords.Contains("potion") && FightManager.instance.playedCard.cardName != "Time Loop")
        {
            // A card played several times is inserted once per play, so the draw list can hold
            // duplicates.
            PlayerManager.instance.playerStats.playerDraw.Insert(0, FightManager.instance.playedCard);
            FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
        }
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
