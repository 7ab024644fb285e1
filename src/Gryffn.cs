/*
 * Plays a card effect that deals enemy damage equal to the player's current expertise. GetTotal
 * stores that value in totalValue, and UseCard passes it to Damager.EnemyDamage and then destroys
 * the effect object.
 */
using UnityEngine;

public class Gryffn : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    private int totalValue;

    public string GetCardDescription(bool player)
    {
        GetTotal();

        string effectDescription = "TBD";

        return effectDescription;
    }

    public void UseCard(bool player)
    {
        // Expertise is read again here, so the damage matches the stats at the moment of play.
        GetTotal();

        Damager.EnemyDamage(totalValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerExpertise;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
    }
}
