/*
 * A consumable card that applies reinforce equal to twice the player's power and then destroys
 * itself.
 */
using UnityEngine;

public class Bulwark : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "<b>Reinforce</b> " + totalValue.ToString() + ";" + "\n<b>Consumed</b> ";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();

        EffectManager.instance.SetEffect("reinforce", true, totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // For example, power 3 gives reinforce 6; power 0 gives reinforce 0.
        totalValue = PlayerManager.instance.playerStats.playerPower * 2;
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
