/*
 * An enemy card that gives the enemy armor and passes a deflect amount to EffectManager, with both
 * amounts taken from enemy power. It is destroyed right after use.
 */
using UnityEngine;

public class OgreParry : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string thisText = "Gain " + totalValue.ToString() + " defense;\n<b>Deflect</b> " + secondaryValue.ToString();
        return thisText;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("deflect", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        // Example: enemyPower 5 gives 25 defense and deflect 20.
        totalValue = GameManager.instance.currentEnemy.enemyPower * 5;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower * 4;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
