/*
 * Recycles the discard pile. Every discarded card is appended to the draw pile, the discard list
 * is emptied, and the draw pile is shuffled. The top card is then drawn if one exists, and the
 * card object is destroyed.
 */
using UnityEngine;

public class Shufflepotion : MonoBehaviour, IplayableCard
{
    public GameObject cardBuilder;


    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
       
        string first = LocalMan.instance.ToTranslate("ShufflePOne" , false , 25);
        string second = LocalMan.instance.ToTranslate("ShufflePTwo" , false , 25);
        string third = LocalMan.instance.ToTranslate("Consumed", false, 0);
        string fourth = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second + ";\n" + third + ";\n" + fourth;
        return desc;
    }

    public void UseCard(bool player)
    {
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDiscard)
        {
            PlayerManager.instance.playerStats.playerDraw.Add(card);
        }

        // The list is cleared after the loop, because changing a List while a foreach walks it
        // throws an InvalidOperationException.
        PlayerManager.instance.playerStats.playerDiscard.Clear();

        PlayerManager.instance.playerStats.playerDraw.Shuffle<CardScriptableObject>();

        // Guards the draw: with both piles empty, playerDraw[0] would throw.
        if (PlayerManager.instance.playerStats.playerDraw.Count != 0)
        {
            FightManager.instance.CardtoDraw(PlayerManager.instance.playerStats.playerDraw[0]);
        }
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

    #endregion
}
