/*
 * Enemy attack card that damages the player and applies frost and shock, all three scaled by the
 * enemy's expertise.
 */
using UnityEngine;

public class OpticBlast : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;
    private int thirdValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string desc = "Deal " + totalValue + " damage;\n<b>Frost</b> " + secondaryValue + ";\n<b>Shock</b> " + thirdValue;
        return desc;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        // Frost is applied before shock, each through its own EffectManager call.
        EffectManager.instance.SetEffect("frost", false, secondaryValue);
        EffectManager.instance.SetEffect("shock", false, thirdValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        int i = 0;
        return i;
    }

    public int MonsterTotal()
    {
        // Expertise 2 gives 2*40 + 45 = 125 damage, frost 6 and shock 2. At expertise 0, damage is
        // 45 and both effects are 0.
        totalValue = (GameManager.instance.currentEnemy.enemyExpertise * 40) + 45;
        secondaryValue = (GameManager.instance.currentEnemy.enemyExpertise * 3);
        thirdValue = (GameManager.instance.currentEnemy.enemyExpertise);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
