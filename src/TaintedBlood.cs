/*
 * Potion that becomes an always-active status box and, through EnemyPlayedCard, applies poison via
 * EffectManager whenever the enemy plays an attack card. The amount is expertise plus 7, computed
 * in UseCard and kept in totalValue. Later triggers therefore use the value from when the potion
 * was played.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class TaintedBlood : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string temp1 = LocalMan.instance.ToTranslate("TaintedBloodDesc", true, totalValue);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;

    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>Poison</b> " + totalValue.ToString() + " every time enemy attacks";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().UpdateEffect();
    }

    public int GetTotal()
    {
        // For example, expertise 4 gives 11 poison per enemy attack.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 7;

        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EnemyPlayedCard()
    {
        // Reads FightManager's played card, so this must run while the enemy's card is set as the
        // played card.
        if (FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("poison", true, totalValue);
            gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
