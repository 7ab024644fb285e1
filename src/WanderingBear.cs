/*
 * Flavour enemy card showing fixed text. Playing it only destroys its object, and both total
 * methods return 0, so nothing is dealt or healed.
 */
using UnityEngine;

public class WanderingBear : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "A wandering bear that seems to be minding its own business";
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
