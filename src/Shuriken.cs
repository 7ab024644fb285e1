/*
 * Deals a fixed 12 damage through Damager.EnemyDamage and destroys the card object. No stat
 * affects the amount, and GetTotal returns the same 12.
 */
using UnityEngine;

public class Shuriken : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string customDescription = "Deal " + 12 + " damage";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        Damager.EnemyDamage(12);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 12;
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
