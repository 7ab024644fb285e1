/*
 * An enemy card that damages the player and adds poison, with both amounts worked out from the
 * current enemy's stats. The description and UseCard each call MonsterTotal first, so the numbers
 * shown and the numbers applied come from the same stats at that moment.
 */
using UnityEngine;

public class AcidBomb : MonoBehaviour, IplayableCard
{
    int totalValue, secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> "+secondaryValue.ToString();
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("poison", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 3 and enemyArcana 2 give 3 * 2 + 35 = 41 damage and poison 6.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 2 + 35;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana + 4;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
