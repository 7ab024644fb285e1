/*
 * Potion that becomes an always-active status box and applies poison through EffectManager each
 * time the player plays an attack card. The amount is expertise halved plus one, computed in
 * UseCard and stored in totalValue. Later attacks therefore use the value fixed when the potion
 * was played.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class LastBreathPoison : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string temp1 = LocalMan.instance.ToTranslate("LastBreathDesc", true, totalValue);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>Poison</b> " + totalValue.ToString() + " every attack";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().AlwaysActive();
        gameObject.GetComponent<EffectBox>().UpdateEffect();

    }

    public int GetTotal()
    {
        // The division is integer division done before the cast, so odd values round down:
        // expertise 5 gives 5/2 + 1 = 3, and expertise 4 also gives 3.
        totalValue = Mathf.RoundToInt((float)(PlayerManager.instance.playerStats.playerExpertise / 2 + 1));
                        
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerPlayedCard()
    {
        // Reads FightManager's currently played card, so this must run while the player's card is
        // still set there.
        if(FightManager.instance.playedCard.isAttack)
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
