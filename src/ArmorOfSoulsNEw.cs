/*
 * Card whose numbers scale with the player's gameStatHexLost stat. MonsterTotal recomputes them on
 * every call, so the description and the played effect both use the current stat. UseCard passes
 * the defense to Damager.EnemyArmor, applies frost, then destroys its object.
 */
using UnityEngine;

public class ArmorOfSoulsNEw : MonoBehaviour, IplayableCard
{
    int totalValue; 
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string descriptionString = "Gain " + totalValue + " defense;\n<b>Frost</b> " +secondaryValue;

        return descriptionString;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("frost", false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        int lostHexLost = PlayerManager.instance.playerStats.gameStatHexLost;

        // With gameStatHexLost 10, totalValue is 27 and secondaryValue is 5 + 30 = 35.
        totalValue = Mathf.RoundToInt(lostHexLost * 2.7f);
        secondaryValue = Mathf.RoundToInt(lostHexLost * 0.5f)+30;
        
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
