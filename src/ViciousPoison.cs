/*
 * Potion that becomes an always-active status box. At the start of each enemy turn, through
 * EnemyturnStart, it plays the box animation and applies poison via EffectManager. The amount is
 * expertise plus 10, set in UseCard and kept in totalValue, so it does not follow later expertise
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ViciousPoison : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string temp1 = LocalMan.instance.ToTranslate("ViciousPoisonDesc", true, totalValue);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Enemy gains <b>poison</b> " + totalValue.ToString() + " every turn";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        thisCard = FightManager.instance.playedCard;
    }

    public int GetTotal()
    {
        // For example, expertise 6 gives 16 poison each enemy turn.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 10;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void EnemyturnStart()
    {
        // The animation plays before the poison is applied, and the amount used is whatever the
        // last GetTotal call stored.
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        EffectManager.instance.SetEffect("poison", true, totalValue);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
