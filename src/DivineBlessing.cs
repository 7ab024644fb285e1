/*
 * A card that heals the player by arcana plus power plus 5, then destroys itself.
 */
using UnityEngine;

public class DivineBlessing : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "<b>Heal</b> " + totalValue.ToString() + " health";
        return (text);
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerHeal(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // For example, arcana 1 and power 2 heal 8; with both stats at 0 it still heals 5.
        totalValue = PlayerManager.instance.playerStats.playerArcana + PlayerManager.instance.playerStats.playerPower + 5;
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
