using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Potion that adds 2 to the player's power modifier, refreshes card descriptions, and destroys its
/// own object straight away through RemoveEffect. RemovePotion is a separate path that takes 2 from
/// both power and its modifier before destroying the object; UseCard does not call it.
/// </summary>
public class ElixirOfMight : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string temp1 = LocalMan.instance.ToTranslate("ElixirOfMightdesc", false, 0);
        string temp2 = temp1 + ";\n" + LocalMan.instance.ToTranslate("Destroyed", false, 0) + ";\n" + LocalMan.instance.ToTranslate("Potion", false, 0);
        return temp2;
    }

    public void UseCard(bool player)
    {
        PlayerManager.instance.playerStats.playerPowerModifier += 2;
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

        PlayerManager.instance.playerStats.playerPower -= 2;
        PlayerManager.instance.playerStats.playerPowerModifier -= 2;
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
