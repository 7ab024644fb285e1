/*
 * An enemy card that deals damage based on enemy arcana and applies weaken 3 through
 * EffectManager, then destroys its object.
 */
using UnityEngine;

public class WitheringCurse : MonoBehaviour, IplayableCard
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
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyArcana 2 gives 30 damage; arcana 0 still deals 16.
        totalValue = 7 * GameManager.instance.currentEnemy.enemyArcana + 16;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
