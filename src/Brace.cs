/*
 * A card that gains armor by passing the player's current armor as the amount, matching its
 * double-defense text, and then destroys itself.
 */
using UnityEngine;

public class Brace : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        string text = "Double current defense";
        return text;
    }

    public void UseCard(bool player)
    {
        // The amount is read before the call, so armor 12 requests 12 more.
        Damager.PlayerArmor(PlayerManager.instance.playerStats.playerArmor);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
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
