/*
 * Enemy card that gives the enemy 4 × arcana + 60 armor and charms the player by the enemy's
 * expertise. MonsterTotal refreshes both values before the description and before use, and the
 * object then destroys itself.
 */
using UnityEngine;

 public class Heartthrob: MonoBehaviour, IplayableCard
{
    /// <summary>
    /// Heartthrob
    /// charms the player
    /// made for backstab enemy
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

        EffectManager.instance.SetEffect("charmed",false,secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        int total = 0;
        return total;
    }

    public int MonsterTotal()
    {
        // Example: arcana 5 and expertise 2 give 80 armor and charm 2.
        totalValue = 4 * GameManager.instance.currentEnemy.enemyArcana + 60;
        secondaryValue = GameManager.instance.currentEnemy.enemyExpertise ;
        

        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
