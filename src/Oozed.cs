/*
 * A filler card with no effect of its own. Its description is fixed text, its totals are 0, and
 * playing it only destroys its object.
 */
using UnityEngine;

public class Oozed : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Ooze is starting to fill up your hand";
        return thisText;
    }

    public void UseCard(bool player)
    {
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

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
