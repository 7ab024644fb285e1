/*
 * Flavour enemy card: it shows fixed text, and playing it only destroys its object. MonsterTotal
 * returns 0, so calling it for the description has no effect.
 */
using UnityEngine;


public class PassageOfTime : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Nothing can stand against me";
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
