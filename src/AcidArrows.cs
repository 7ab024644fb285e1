/*
 * Card that deals damage and applies poison, both scaled from player stats. GetCardDescription and
 * UseCard each call GetTotal first, so the shown and applied numbers come from the current stats.
 */
using UnityEngine;

public class AcidArrows : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        //added description
        string xPart1 = "Deal " + totalValue.ToString() + " damage;\n";
        string xPart2 = "<b>Poison</b> " + secondaryValue.ToString();

        string final = xPart1 + xPart2;
        return final;
    }

    public void UseCard(bool player)
    {
        //apply effect of card
        GetTotal();
        EffectManager.instance.SetEffect("poison", true, secondaryValue);
        Damager.EnemyDamage(totalValue);

        RemoveEffect();
    }

    public int GetTotal()
    {
        // Example: arcana 2 gives (2+8)*2 = 20 damage; expertise 3 gives poison (8+3)*2 = 22.
        totalValue = (PlayerManager.instance.playerStats.playerArcana + 8) * 2;
        secondaryValue = (8 + PlayerManager.instance.playerStats.playerExpertise) * 2;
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
