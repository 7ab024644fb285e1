/*
 * Implements a card that grants armor scaled by power and arcana and applies a weaken effect of 3.
 * The description shows the same fixed 3 after the translated text, so the two must be changed
 * together.
 */
using UnityEngine;

public class FlashShield : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Weakness", false, 25);

        string effect = effect1 + ";\n" + effect2 + " " + 3.ToString();

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        EffectManager.instance.SetEffect("weaken", true, 3);
        RemoveEffect();
    }
    public int GetTotal()
    {
        // This is a product of two stat sums; power 2 and arcana 1 give (4+2)*(4+1) = 30 armor.
        totalValue = (4 + PlayerManager.instance.playerStats.playerPower) * (4 + PlayerManager.instance.playerStats.playerArcana);
        return totalValue;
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
