/*
 * A consumed card that applies strengthen to the player through EffectManager. The amount comes
 * from arcana plus expertise and is recomputed whenever the card is described or used.
 */
using UnityEngine;

public class Reinforcement : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Strengthen</b> " + totalValue + ";\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("strengthen", true, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Arcana 2 and expertise 3 give 2+3+10 = 15 strengthen.
        totalValue = PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerExpertise + 10;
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
