/*
 * Effect card that stays on the board as a status box after play. While it lives, it adds a bonus
 * hit of half the played attack's total whenever an attack card is played, by the player or the
 * enemy. UseCard moves the object under the player status area instead of destroying it, so it
 * remains in place to react to later plays. RemoveEffect ends the effect.
 */
using UnityEngine;

public class Lethality : MonoBehaviour, IplayableCard
{
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string lethalityTxt = LocalMan.instance.ToTranslate("LethalityDesc").ToString();
        string consumedTxt = LocalMan.instance.ToTranslate("Consumed").ToString();
        string result = lethalityTxt + ";\n" + consumedTxt;
        return result;
    }

    public void UseCard(bool player)
    {
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "All Cards perform a critical this round including enemy";
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        // The round counter is hidden because this box has no round count of its own.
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
    #endregion Class interface
    /// <summary>
    /// Class interface method to upd lethality
    /// </summary>
    public void PlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
            // The division is on ints, so a total of 25 becomes 12 before RoundToInt. The bonus
            // comes from the played card's own effect object, read through IplayableCard.
            int Crit = Mathf.RoundToInt(FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().GetTotal() / 2);
            Damager.EnemyDamage(Crit);
        }
    }
    public void EnemyPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // Enemy attacks use MonsterTotal instead of GetTotal, so a card that returns 0 there
            // adds 0 damage to the player.
            int Crit = Mathf.RoundToInt(FightManager.instance.playedCard.cardEffectObject.GetComponent<IplayableCard>().MonsterTotal() / 2);
            Damager.PlayerDamage(Crit);
        }
    }
    /// <summary>
    /// Class interface method to remove instance
    /// </summary>
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
