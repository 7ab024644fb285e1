/*
 * A consumable card that applies critical equal to the player's power plus expertise, then
 * destroys itself.
 */
using UnityEngine;

public class CriticalMomentum : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "<b>Critical</b> " + totalValue.ToString() + ";" + "\n<b>Consumed</b>";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();

        EffectManager.instance.SetEffect("critical", true, totalValue);
        thisCard = FightManager.instance.playedCard;
        RemoveEffect();
    }

    public int GetTotal()
    {
        // For example, power 2 and expertise 3 give critical 5.
        totalValue = PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise;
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
