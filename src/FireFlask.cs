/*
 * Heals the player by an amount equal to their max health, then destroys the card object. The
 * description joins three localized lines with semicolons and line breaks.
 */
using UnityEngine;

public class FireFlask : MonoBehaviour, IplayableCard
{


    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string first = LocalMan.instance.ToTranslate("Heal to full health" , false , 0);
        string second = LocalMan.instance.ToTranslate("Destroyed" , false,0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first+ ";\n" + second+ ";\n" +third;

        return desc;
    }

    public void UseCard(bool player)
    {
        

        // Max health is read at play time, so vitality gained from earlier potions is included in
        // the amount.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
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
