/*
 * Card whose text depends on the level flag. UseCard only destroys the object; the full heal it
 * warns of is done by TricksterPower's EndOfPlayerTurn when its restoration card is in the
 * player's discard.
 */
using UnityEngine;

public class TricksterRestoration : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    
    public string GetCardDescription(bool player)
    {
        string _description;

        if(GameManager.instance.useLevelTwo)
            _description = "If this is not played, Trickster fully heals";
        else 
            _description = "Play this card to destroy it; If not played, Trickster fully heals";
        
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
