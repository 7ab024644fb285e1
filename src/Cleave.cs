/*
 * A card that deals damage and applies expose, both scaled by the player's power, and then
 * destroys itself.
 */
using UnityEngine;

public class Cleave : MonoBehaviour, IplayableCard
{
    private int totalValue;

    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Deal " + totalValue.ToString() + " damage;" + "\n<b>Expose</b> " + secondaryValue.ToString();
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("expose", true, secondaryValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // For example, power 3 deals 4 * 3 + 6 = 18 damage and applies expose 3 + 2 = 5.
        totalValue = 4 * PlayerManager.instance.playerStats.playerPower + 6;
        secondaryValue = PlayerManager.instance.playerStats.playerPower + 2;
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
