/*
 * A card that applies bleed once when played and then stays as an always-active status effect box
 * with no round counter. On each PlayerTurnStart call it applies the same bleed again.
 */
using UnityEngine;

public class DireGash : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Add <b>bleed</b> " + totalValue.ToString() + " every turn;" + "\n<b>Consumed</b>";
        return (text);
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // The first stack is applied at play time, before the box is set up for later turns.
        EffectManager.instance.SetEffect("bleed", true, totalValue);

        transform.SetParent(FightManager.instance.playerStatusEffectArea);
        gameObject.GetComponent<EffectBox>().effectDescription.text = "Add <b>bleed</b> " + totalValue.ToString() + " every turn";

        gameObject.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        gameObject.GetComponent<EffectBox>().UpdateEffect();
        gameObject.GetComponent<EffectBox>().AlwaysActive();
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void PlayerTurnStart()
    {
        gameObject.GetComponent<EffectBox>().TriggerEffectAnimation();
        // This reuses the totalValue fixed at play time without calling GetTotal, so later changes
        // to power do not change the per-turn amount.
        EffectManager.instance.SetEffect("bleed", true, totalValue);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
