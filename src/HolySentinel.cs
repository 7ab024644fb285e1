/*
 * Implements a defense card granting armor of five times the sum of power, arcana and 8,
 * recomputed from current stats for both its description and its play. Example: power 2 and arcana
 * 1 give 5 * 11 = 55 armor. The card object is destroyed after use.
 */
using UnityEngine;

public class HolySentinel : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string effect = effect1;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        Destroy(gameObject);
    }
    public int GetTotal()
    {
        totalValue = 5 * (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana + 8);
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
