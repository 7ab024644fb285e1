/*
 * Enemy card that gives the enemy armor and charms the player. MonsterTotal recomputes both values
 * from the current enemy before the description and before the effect, and the object then
 * destroys itself.
 */
using UnityEngine;

 public class EnticingGlance: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Enticing glance
    /// charms player for enemy
    /// </summary>

    public CardScriptableObject thisCard { get; set; }
    private int totalValue;
    private int secondaryValue;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string returnMe = "Gain " + totalValue.ToString() + " defense;\nCharm " + secondaryValue.ToString();

        return returnMe;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.EnemyArmor(totalValue);

        EffectManager.instance.SetEffect("charmed", false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: arcana 2 and expertise 3 give 60 armor and charm 3. Rounding an integer
        // expertise leaves it unchanged.
        totalValue = 5 * GameManager.instance.currentEnemy.enemyArcana + 50;
        secondaryValue = Mathf.RoundToInt (GameManager.instance.currentEnemy.enemyExpertise);

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
