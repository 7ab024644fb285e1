/*
 * A consumable card that gives the player evasion equal to expertise plus 6 and then destroys its
 * own object.
 */
using UnityEngine;

public class Blur : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "<b>Evasion</b> " + totalValue.ToString () + ";" + "\n<b>Consumed</b>";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();

        EffectManager.instance.SetEffect("evasion", true, totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // For example, expertise 4 gives evasion 10; description and use share this value.
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 6;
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
