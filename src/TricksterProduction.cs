/*
 * Card whose text changes with the level flag. UseCard only destroys this object; the fortify it
 * describes is granted by TricksterPower's EndOfPlayerTurn when its production card is in the
 * player's discard.
 */
using UnityEngine;

public class TricksterProduction : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public GameObject effectBox;
    GameObject box;
    
    public string GetCardDescription(bool player)
    {
        string _description;

        if(GameManager.instance.useLevelTwo)
           _description = "If this is not played, Trickster gains fortify for the fight.";
        else 
            _description = "Play this card to destroy it; If not played, Trickster gains fortify for the fight.";
        return _description;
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
