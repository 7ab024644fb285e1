/*
 * A player defense card that adds armor through Damager. The amount comes from arcana plus power
 * and is recomputed before each description and use.
 */
using UnityEngine;

public class Sanctuary : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " defense";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Arcana 2 and power 3 give 13+3*5 = 28 defense.
        totalValue = 13 + (3 * (PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower));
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
