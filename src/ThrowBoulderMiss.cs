/*
 * An enemy card with no effect. Its description is fixed text, both totals return 0, and playing
 * it only destroys its object.
 */
using UnityEngine;

public class ThrowBoulderMiss : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "A giant rock hurtles towards you...but misses!";
        return thisText;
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
