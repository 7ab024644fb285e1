/*
 * Implements a card that grants armor equal to 12 plus the player's current burn. It then clears
 * the player's burn and raises updateEffect so listeners can refresh. Example: burn 5 gives 17
 * armor.
 */
using UnityEngine;

public class Fireproof : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    public GameEvent updateEffect;

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string effect1 = LocalMan.instance.ToTranslate("Gain_Defense", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("CleanseB", false, 0);

        string effect = effect1 + ";\n" + effect2;

        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);
        // Armor was computed before the burn reset, so the burn still counts toward the total.
        PlayerManager.instance.playerStats.burnAmount = 0;
        updateEffect.Raise();
        Destroy(gameObject);
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.burnAmount + 12;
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
