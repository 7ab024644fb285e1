/*
 * Enemy card that stays in the player's status area with its round counter hidden and raises
 * gameStatHexLost by 2 on each CheckAttack call. That stat feeds Pestilence, UnknownPower and
 * UnfetteredAssault.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class UnknownPresnce : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string value = "Increase lost counter by 2 for every player card played;\n" +
                    "<b>Consumed</b>";

        return value;
    }

    public void UseCard(bool player)
    {
        // Records FightManager's played card at the moment of use.
        thisCard = FightManager.instance.playedCard;
        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Increase lost counter by 2 for every player card played";
        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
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

    public void CheckAttack()
    {
        // Each call adds exactly 2, with no upper limit.
        PlayerManager.instance.playerStats.gameStatHexLost += 2;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
