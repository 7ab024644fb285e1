/*
 * Enemy attack card that deals the enemy's power plus 2 and applies bleed of the same amount to
 * the player, then destroys itself through RemoveEffect.
 */
using UnityEngine;

public class FerociousSwipe : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string exclaim = "Deal " + totalValue.ToString() + " damage;\n<b>Bleed</b> " + totalValue.ToString();
        return exclaim;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("bleed", false, totalValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // One total feeds both effects: power 4 gives 6 damage and bleed 6.
        totalValue = GameManager.instance.currentEnemy.enemyPower + 2;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
