/*
 * A consumed card that applies reinforce to the player through EffectManager, with the amount
 * scaled on power.
 */
using UnityEngine;

public class Sentinel : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Reinforce</b> " + totalValue + ";\n<b>Consumed</b> ";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("reinforce", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Power 4 gives 9+4 = 13 reinforce.
        totalValue = 9 + PlayerManager.instance.playerStats.playerPower;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
