/*
 * An enemy card that deals five times enemy power as damage and applies weaken 3 through
 * EffectManager, then removes itself.
 */
using UnityEngine;

public class OgreCrush : MonoBehaviour, IplayableCard
{
    int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\n<b>Weaken</b> 3";
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 3);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 4 gives 20 damage.
        totalValue = GameManager.instance.currentEnemy.enemyPower *5;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
