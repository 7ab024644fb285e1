/*
 * Card that gives the player defense and a Deflect effect, both scaled by power. GetTotal
 * refreshes the two values before either the description or the play reads them.
 */
using UnityEngine;

public class TurnTheBlow : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;
    private int secondValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string cardDesc = "Gain " + (secondValue).ToString() + " defense;\n" +
            "<b>Deflect</b> " + totalValue.ToString();

        return cardDesc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(secondValue);
        EffectManager.instance.SetEffect("deflect", true, totalValue);
        RemoveEffect();
    }

    /// <summary>
    /// With power 3, Deflect is 4 and defense is 11; only the Deflect value is returned.
    /// </summary>
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerPower + 1;
        secondValue = PlayerManager.instance.playerStats.playerPower + 8;

        return totalValue;
    }

    /// <summary>
    /// Returns 0 without touching the fields, because its local variable shadows totalValue.
    /// </summary>
    public int MonsterTotal()
    {
        int totalValue = 0;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
