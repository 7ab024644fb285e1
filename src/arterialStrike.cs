/*
 * Card that deals damage and applies expose, both derived from power, and then destroys itself.
 */
using UnityEngine;

public class arterialStrike : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " +totalValue.ToString() + " damage;\n";
        string xPart2 = "<b>Expose</b> " + secondValue.ToString();

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("expose", true, secondValue);

        //remove self
        RemoveEffect();
    }

    public int GetTotal()
    {
        // Damage is always twice the expose: power 5 gives (5+10)*2 = 30 damage and expose 15.
        totalValue = (PlayerManager.instance.playerStats.playerPower+10) * 2;
        secondValue = PlayerManager.instance.playerStats.playerPower + 10;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
