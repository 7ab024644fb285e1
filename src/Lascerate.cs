/*
 * Enemy attack card that damages the player and sets an expose effect, both based on enemyPower,
 * and then destroys its object through RemoveEffect.
 */
using UnityEngine;

public class Lascerate : MonoBehaviour, IplayableCard
{
    public GameObject effectBox;
    GameObject box;
    public CardScriptableObject thisCard { get; set; }
    int totalValue = 0;
    int secondaryValue = 0;
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Deal " + totalValue.ToString() + " damage;" + " Expose " + secondaryValue.ToString();
        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("expose",false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // enemyPower 5 gives 10+2*5 = 20 damage and Expose 5.
        totalValue = 10 + 2 * GameManager.instance.currentEnemy.enemyPower;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
