/*
 * Adds to the player's power modifier one point for every full 20% of maximum health the player is
 * missing, then destroys itself.
 */
using UnityEngine;

public class Fury : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public Fury()
    {
    }

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string value = "Gain " + totalValue + " power; Power gained based off every 20% of missing health;\n<b>Consumed</b>";
        return value;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        // The gain goes into playerPowerModifier rather than base power.
        PlayerManager.instance.playerStats.playerPowerModifier += totalValue;
        Object.Destroy(base.gameObject);
    }

    public int GetTotal()
    {
        // Outside a game, the gain is shown as 0.
        if (GameManager.instance.inGame)
        {
            // With max health 100 and current 55, num is 20 and (100 − 55) / 20 is 2 in integer
            // division, so 2 power.
            int num = Mathf.FloorToInt((float)PlayerManager.instance.playerStats.maxHealth * 0.2f);
            totalValue = Mathf.FloorToInt((float)((PlayerManager.instance.playerStats.maxHealth - PlayerManager.instance.playerStats.currentHealth) / num));
        }
        else
        {
            totalValue = 0;
        }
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
