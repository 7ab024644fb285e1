/*
 * Permanently raises the player's vitality by 2, recomputes max health from it, then destroys the
 * card object. The description joins three localized lines, and the first two are separated by a
 * plain line break.
 */
using UnityEngine;

public class ElixirOfLife : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("ElixirOfLife", false, 0)  ;
        string second = LocalMan.instance.ToTranslate("Destroyed", false, 0)  ;
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + "\n" + second+ ";\n" + third;

        return desc;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerVitality += 2;
        // Example: vitality 10 becomes 12 and max health becomes 60, while current health is left
        // as it was.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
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

    #endregion
}
