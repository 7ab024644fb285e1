/*
 * Applies reinforce, critical and deflect at the same amount when used. It then stays in the
 * player's status-effect area and adds deflect again at the start of each player turn. The amount
 * is computed once in UseCard and reused by PlayerTurnStart. Reinforce and critical are applied
 * only once.
 */
using UnityEngine;

public class GloriousStand : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public GloriousStand()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Reinforce</b> " + totalValue + ";\n<b>Critical</b> " + totalValue + ";\n<b>Deflect</b> " + totalValue + " per turn;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        thisCard = FightManager.instance.playedCard;
        base.transform.SetParent(FightManager.instance.playerStatusEffectArea);
        base.gameObject.GetComponent<EffectBox>().effectDescription.text = "<b>Deflect</b> " + totalValue + " per turn;";
        base.gameObject.GetComponent<EffectBox>().UpdateEffect();
        base.gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(value: false);
        // Deflect is applied here for the current turn; PlayerTurnStart adds it again on later
        // turns.
        EffectManager.instance.SetEffect("deflect", callNow: true, totalValue);
        EffectManager.instance.SetEffect("reinforce", callNow: true, totalValue);
        EffectManager.instance.SetEffect("critical", callNow: true, totalValue);
        base.gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        // Power 4 gives 4 × 3 + 8 = 20 of each effect.
        totalValue = PlayerManager.instance.playerStats.playerPower * 3 + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerTurnStart()
    {
        base.gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        // Reuses the stored totalValue without calling GetTotal, so power changes after use do not
        // change the per-turn deflect.
        EffectManager.instance.SetEffect("deflect", callNow: true, totalValue);
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
