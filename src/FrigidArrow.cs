/*
 * Implements a card that deals damage and applies frost, both using one value: expertise plus 17.
 * Example: expertise 3 gives 20 damage and 20 frost. The description repeats that value after the
 * frost label.
 */
using UnityEngine;

public class FrigidArrow : MonoBehaviour, IplayableCard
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
        string effect1 = LocalMan.instance.ToTranslate("Deal_damage", true, totalValue);
        string effect2 = LocalMan.instance.ToTranslate("Frost", false, 0);

        string effect = effect1 + ";\n" + effect2 + " " + totalValue.ToString();
        
        return effect;
    }
    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        EffectManager.instance.SetEffect("frost", true, totalValue);
        RemoveEffect();
    }
    public int GetTotal()
    {
        totalValue = PlayerManager.instance.playerStats.playerExpertise + 17;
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
