/*
 * Flavour card for an enemy deck: it shows fixed text and deals nothing, and playing it only
 * destroys its own object, so its totals stay 0.
 */
using UnityEngine;

public class ACloserInspection : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "The bear seems to notice you and begins to walk in your direction";
        return exclaim;
    }

    public void UseCard(bool player)
    {
        Destroy(this.gameObject);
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
        Destroy(this.gameObject);
    }
}
