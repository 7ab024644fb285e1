/*
 * Two-sided poison that stays in the player status area as an always-active EffectBox with no
 * round counter. On play, and again on each StartOfPlayerTurn call, it applies totalValue poison
 * with one EffectManager flag and secondValue with the other. GetTotal stores both Expertise-based
 * values in fields, so later turns reuse the amounts computed at play.
 */
using UnityEngine;

public class Contagion : MonoBehaviour, IplayableCard
{
    public int totalValue;
    public int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc1 = LocalMan.instance.ToTranslate("ContagionDescOne", false, 1);
        string desc2 = LocalMan.instance.ToTranslate("ContagionDescTwo", false);
        string desc3 = LocalMan.instance.ToTranslate("ContagionDescThree", false);
        string consume = LocalMan.instance.ToTranslate("Consumed");
        string endDesc = desc1 + " " + totalValue.ToString() + " " + desc2 + " " + secondValue.ToString() + " " + desc3 + ";\n" + consume;
        return endDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        // The false flag goes with totalValue and the true flag with secondValue, matching the
        // player and enemy amounts the box text lists.
        EffectManager.instance.SetEffect("poison", false, totalValue);
        EffectManager.instance.SetEffect("poison", true, secondValue);
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        GetComponent<EffectBox>().effectDescription.text = "Player gains <b>poison</b> " + totalValue.ToString() + " every turn; Enemy gains <b>poison</b> " +  secondValue.ToString() + " every turn<b>Consumed</b>";
        GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        GetComponent<EffectBox>().UpdateEffect();
        GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerExpertise;
        // Expertise 3 gives 3 for totalValue and (3 + 1) * 2 = 8 for secondValue. Only the first
        // is returned.
        secondValue = (PlayerManager.instance.playerStats.playerExpertise + 1) * 2;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void StartOfPlayerTurn()
    {
        // GetTotal is not called again here, so stat changes after the card was played do not
        // change the amounts.
        GetComponent<EffectBox>().AlwaysActive();
        EffectManager.instance.SetEffect("poison", false, totalValue);
        EffectManager.instance.SetEffect("poison", true, secondValue);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);

    }
}
