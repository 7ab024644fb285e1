/*
 * Enemy attack card that deals damage and then applies expose and bleed to the player, each
 * scaling only with the enemy's power. All three values are recomputed for the description and on
 * play.
 */
using UnityEngine;


public class Impale : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondValue;
    int thirdValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage;\n<b>Expose</b> " + secondValue.ToString() + ";\n<b>Bleed</b> " + thirdValue.ToString();
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("expose", false, secondValue);
        EffectManager.instance.SetEffect("bleed", false, thirdValue);
        Destroy(this.gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: power 3 gives 3 * 4 + 10 = 22 damage, expose 9 and bleed 6; only the damage is
        // returned.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 4)+10);
        secondValue = GameManager.instance.currentEnemy.enemyPower * 3;
        thirdValue = GameManager.instance.currentEnemy.enemyPower * 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
