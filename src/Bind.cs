/*
 * Computes the damage of an enemy card from the current enemy's expertise and puts that number in
 * the card text. On use it damages the player, applies weaken 2 through the effect manager and
 * destroys its own object.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bind : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue;


    public string GetCardDescription(bool player)
    {
        if (player == true)
            GetTotal();
        else
            MonsterTotal();
        string _description = "Deal " + totalValue.ToString() + " damage;\n"
            + "<b>Weaken</b> " + 2;
        return _description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        // UseCard recalculates the total first, so the damage dealt matches the enemy's expertise
        // at the moment of play.
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 2);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // With enemyExpertise 3 the total is 14 + 2 * 3 = 20.
        totalValue = 14 + 2 * GameManager.instance.currentEnemy.enemyExpertise;

        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
