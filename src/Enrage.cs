/*
 * Doubles the player's power modifier and has FightManager refresh the card descriptions, so
 * damage text that depends on power shows the new values. The card object is then destroyed. The
 * doubling compounds, so a modifier of 1 becomes 2 after one play and 4 after two.
 */
using UnityEngine;

public class Enrage : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string customDescription = "Double Power for fight;\n<b>Consumed</b>";
        return customDescription;

    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerPowerModifier *= 2;
        FightManager.instance.UpdateDescriptions();
        thisCard = FightManager.instance.playedCard;
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    /// <summary>
    /// RemovePotion and RemoveEffect both only destroy the object.
    /// </summary>
    public void RemovePotion()
    {                
        RemoveEffect();
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
