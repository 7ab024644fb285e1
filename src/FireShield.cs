/*
 * Grants the player defense and applies burn, both scaling with arcana, then destroys itself.
 */
using UnityEngine;

public class FireShield : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondValue;

    public FireShield()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " defense;\n<b>Burn</b> " + secondValue;
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("burn", callNow: true, secondValue);
        RemoveEffect();
    }

    /// <summary>
    /// Returns the defense; the burn amount stays in secondValue.
    /// </summary>
    public int GetTotal()
    {
        // Arcana 4 gives 10 + 8 = 18 defense and burn 4 + 8 = 12.
        totalValue = 10 + PlayerManager.instance.playerStats.playerArcana * 2;
        secondValue = PlayerManager.instance.playerStats.playerArcana + 8;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Object.Destroy(base.gameObject);
    }
}
