/*
 * A consumed card that sets evasion and critical through EffectManager. The second SetEffect
 * argument is true for the evasion the description gives the player and false for the critical it
 * gives the enemy.
 */
using UnityEngine;

public class Provoke : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    int secondaryValue;
    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "<b>Evasion</b> " + totalValue + ";\nEnemy gains <b>Critical</b> " + secondaryValue + ";\n<b>Consumed</b> ";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        EffectManager.instance.SetEffect("evasion", true, totalValue);
        EffectManager.instance.SetEffect("critical", false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Both values share power plus expertise, so evasion is always 10 more than the enemy's
        // critical. For example, power 2 and expertise 3 give 15 and 5.
        totalValue = PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise + 10;
        secondaryValue = PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerExpertise;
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
