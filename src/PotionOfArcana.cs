/*
 * Permanently raises arcana by one and destroys the card object. The increase is written to three
 * places that are kept in step: the stat modifier, the current stat, and the initial arcana on the
 * PlayerCard found on the object named "newPlayer".
 */
using UnityEngine;

public class PotionOfArcana : MonoBehaviour, IplayableCard
{

    private int totalValue;

    #region IplayableCard Implementation

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string first = LocalMan.instance.ToTranslate("PotionOfArcanaDesc", false, 0);
        string second = LocalMan.instance.ToTranslate("Destroyed", false, 0);
        string third = LocalMan.instance.ToTranslate("Potion", false, 0);
        string desc = first + ";\n" + second+ ";\n" +third;

        return desc;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerArcanaModifier++;
        PlayerManager.instance.playerStats.playerArcana++;
        // GameObject.Find only finds active objects; if none is named "newPlayer", GetComponent is
        // called on null and throws.
        GameObject.Find("newPlayer").GetComponent<PlayerCard>().initialArcana++;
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
