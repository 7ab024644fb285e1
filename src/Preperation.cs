/*
 * Enemy card that puts the card assigned to stormOfSteel into the current enemy's draw list and
 * then destroys itself.
 */
using UnityEngine;

public class Preperation : MonoBehaviour, IplayableCard
{
    public CardScriptableObject stormOfSteel;

    public CardScriptableObject thisCard { get; set; }
    
    public string GetCardDescription(bool player)
    {
        string _description = "Adds The Finale to top of Trickster deck";
        return _description;
    }

    public void UseCard(bool player)
    {
        // Inserted at index 1, so the entry already at index 0 stays ahead of it.
        GameManager.instance.currentEnemy.enemyDraw.Insert(1, stormOfSteel);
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
