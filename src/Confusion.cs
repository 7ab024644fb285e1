/*
 * A card that gives the player armor and deflect of the same arcana-based amount, then destroys
 * itself.
 */
using UnityEngine;

public class Confusion : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Gain " + totalValue.ToString() + " defense;" + "\n<b>Deflect</b> " + totalValue.ToString();
        return (text);
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);

        EffectManager.instance.SetEffect("deflect", true, totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // For example, arcana 2 gives 12 + 8 = 20 armor and deflect 20.
        totalValue = 12 + (4 * PlayerManager.instance.playerStats.playerArcana);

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
