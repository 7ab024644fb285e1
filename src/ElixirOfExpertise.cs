/*
 * Potion that adds 2 to the player's expertise modifier, refreshes card descriptions, and destroys
 * its own object straight away through RemoveEffect. RemovePotion is a separate path that takes 2
 * from both expertise and its modifier before destroying the object; UseCard does not call it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ElixirOfExpertise : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("ElixirOfExpertiseDesc", false, 0);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Destroyed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerExpertiseModifier += 2;
        // Runs after the modifier change so the rebuilt descriptions see it.
        FightManager.instance.UpdateDescriptions();
        thisCard = FightManager.instance.playedCard;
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

    public void RemovePotion()
    {
        
        PlayerManager.instance.playerStats.playerExpertise -= 2;
        PlayerManager.instance.playerStats.playerExpertiseModifier -= 2;
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
