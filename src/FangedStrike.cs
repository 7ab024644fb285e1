/*
 * Enemy card that deals expertise-scaled damage to the player and then applies poison, also from
 * expertise.
 */
using UnityEngine;

public class FangedStrike : MonoBehaviour, IplayableCard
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
        // Expertise 4 gives 4*3+4 = 16 damage and poison 8; with expertise 0 it deals 4 and
        // applies poison 0.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise * 3) + 4;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
