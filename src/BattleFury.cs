/*
 * When played, the card object does not destroy itself. It moves into the player status area as an
 * EffectBox that shows its value and hides its round counter. From then on, CheckEnemyCard adds
 * strengthen of totalValue whenever the card in play is an attack, and marks the box always
 * active.
 */
using UnityEngine;

public class BattleFury : MonoBehaviour, IplayableCard
{
    public int totalValue = 0;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = LocalMan.instance.ToTranslate("BattleFuryD", false, 1);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc + " " + totalValue.ToString() + ";\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // Stores the card asset currently in play on this effect object.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        string desc = LocalMan.instance.ToTranslate("BattleFuryD", false, 1);
        GetComponent<EffectBox>().effectDescription.text = desc + " " + totalValue.ToString();
        GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // Power plus 7, so power 3 gives a strengthen amount of 10.
        totalValue = PlayerManager.instance.playerStats.playerPower + 7;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void CheckEnemyCard()
    {
        // Depends on FightManager.playedCard being set when this is called.
        if (FightManager.instance.playedCard.isAttack)
        {
            GetComponent<EffectBox>().AlwaysActive();
            EffectManager.instance.SetEffect("strengthen", true, totalValue);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);

    }
}
