/*
 * Card that cleanses weakness. It zeroes the player's weakened amount, raises updateEffect so
 * listeners can refresh the shown effects, and destroys its own object.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ElixirOfVigor : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    public GameEvent updateEffect;
    public string GetCardDescription(bool player)
    {
        string temp1 =  LocalMan.instance.ToTranslate("Cleanse", false, 25) + " " + LocalMan.instance.ToTranslate("Weakness", false, 25);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Consumed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.weakenedAmount = 0;
        // Raised after the amount is zeroed, so anything reacting to the event reads the cleared
        // value.
        updateEffect.Raise();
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
