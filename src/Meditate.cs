using UnityEngine;

public class Meditate : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int turn;
    #region Class interface
    public CardScriptableObject thisCard { get; set; }
    // True while the change UseCard made is in force, so that it is undone once.
    bool applied;
    public string GetCardDescription(bool player)
    {
        string undoomTxt = LocalMan.instance.ToTranslate("MeditateDesc").ToString();
        string result = undoomTxt;
        return result;
    }

    /// <summary>
    /// Becomes a one-round status effect, and raises max energy and hand size by 2.
    /// </summary>
    public void UseCard(bool player)
    {
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Gain 2 energy and 2 draw next turn";
        gameObject.GetComponent<EffectBox>().rounds = 1;
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        // These +2 changes are undone only in RemoveEffect, so the two places must stay paired.
        PlayerManager.instance.playerStats.maxEnergy += 2;
        PlayerManager.instance.playerStats.handSize += 2;
        applied = true;
        turn = 1;
        thisCard = FightManager.instance.playedCard;
    }
    public int MonsterTotal()
    {
        return 0;
    }
    public int GetTotal()
    {
        return 0;
    }
    #endregion Class interface
    /// <summary>
    /// Class interface method remove energy and draw increases after a turn
    /// </summary>
    public void CheckEffect()
    {
        // turn starts at 1. The first CheckEffect keeps the effect and counts down to 0, and the
        // next CheckEffect removes it.
        if(turn >= 1)
        {

        }
        else
        {
            RemoveEffect();
        }
        // Still runs after RemoveEffect, because Destroy only takes effect at the end of the
        // frame.
        turn--;
    }
    /// <summary>
    /// Class interface method to remove instance and reset stats
    /// </summary>
    public void RemoveEffect()
    {
        if (applied)
        {
            applied = false;
            PlayerManager.instance.playerStats.maxEnergy -= 2;
            PlayerManager.instance.playerStats.handSize -= 2;
        }
        Destroy(this.gameObject);
    }
}
