/*
 * Enemy card that hits the player for damage scaled by the current enemy's arcana and then applies
 * poison, computing the text and the effect from the same formula.
 */
using UnityEngine;

public class AdderStrike : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;
    int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> " + secondaryValue.ToString();
        return description;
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
        // Arcana 3 gives 3*5+20 = 35 damage and poison 3; both GetCardDescription and UseCard call
        // this first so the text matches the effect.
        totalValue = (GameManager.instance.currentEnemy.enemyArcana * 5) + 20;
        secondaryValue = GameManager.instance.currentEnemy.enemyArcana;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
