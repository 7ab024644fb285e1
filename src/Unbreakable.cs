/*
 * Enemy card that gives the enemy defense and damages the player, both from the enemy's power.
 * MonsterTotal stores defense in totalValue and damage in secondaryValue, and GetCardDescription
 * and UseCard each call it first.
 */
using UnityEngine;

public class Unbreakable : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }
    private int secondaryValue;
    public string GetCardDescription(bool player)
    {
        //Get Values
        MonsterTotal();

        //Format Description
        string description = "Gain " + totalValue.ToString() + " defense;\nDeal " + secondaryValue.ToString() + " damage";

        return description;
    }
    public void UseCard(bool player)
    {
        //Get Values
        MonsterTotal();
        //Do Stuff
        Damager.EnemyArmor(totalValue);
        Damager.PlayerDamage(secondaryValue);
        //Remove The WhoreBox
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }
    public int MonsterTotal()
    {
        if (FightManager.instance != null)
        {
            // Example: power 4 and bossLevel 2 give 80 defense and (20 + 30) * 2 = 100 damage.
            // Without a FightManager the same enemy gives 40 and 50.
            totalValue = (Mathf.RoundToInt(10 * GameManager.instance.currentEnemy.enemyPower * FightManager.instance.bossLevel));

            secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower * 5 + 30) * FightManager.instance.bossLevel));
        }
        else
        {
            totalValue = (Mathf.RoundToInt(10 * GameManager.instance.currentEnemy.enemyPower));

            secondaryValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower * 5 + 30)));
        }
        // Returns the defense; the damage is only in secondaryValue.
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

}
