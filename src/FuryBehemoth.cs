/*
 * Enemy card whose object only carries a description: UseCard destroys it without dealing damage,
 * and MonsterTotal returns 0, so the text has no number in it.
 */
using UnityEngine;
using DamageNumbersPro;

public class FuryBehemoth : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string desc = "Deal damage based off rage accumulated (rage x 5)";
        return desc;
    }

    public void UseCard(bool player)
    {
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
