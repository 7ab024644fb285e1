/*
 * Grants strengthen 23 at the cost of losing 8 health each player turn. UseCard records the played
 * card and moves this object into the player's status-effect area. It also sets up the object's
 * EffectBox as an always-active effect with no round counter, so the object persists. StartTurn
 * applies the health cost and plays the effect animation, and RemoveEffect ends the effect by
 * destroying the object.
 */
using UnityEngine;

public class UnstableConcoction : MonoBehaviour, IplayableCard
{

    public GameEvent updateEffect;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = "<b>Strengthen</b> 23;\nLose 8 health at the start of every turn;\n<b>Potion</b>\n<b>Consumed</b>";

        return desc;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);

        gameObject.GetComponent<EffectBox>().effectDescription.text = "Lose 8 health at the start of every player turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        EffectManager.instance.SetEffect("strengthen", true, 23);

    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void StartTurn()
    {
        // Subtracted from the field directly, so nothing in this code bounds health at zero or
        // routes the loss through armor.
        PlayerManager.instance.playerStats.currentHealth -= 8;
        FightManager.instance.fightLog.Add("You suffer 8 damage");
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    #endregion
}
