/*
 * Enemy card that damages the player from the enemy's power and applies poison from the enemy's
 * arcana. MonsterTotal fills totalValue (damage) and secondaryValue (poison), and both
 * GetCardDescription and UseCard call it before reading them. The player flag is ignored.
 */
using UnityEngine;

public class TouchOfDecay : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    //Effect Element
    public GameObject effectBox;
    private GameObject box;

    private int totalValue;
    private int secondaryValue;
    private int turns;

    public string GetCardDescription(bool player)
    {
        //Get Values
        MonsterTotal();
        

        //Format Description
        string description = "Deal " + totalValue.ToString() + " damage;\n<b>Poison</b> " + secondaryValue.ToString();

        return description;
    }
    public void UseCard(bool player)
    {
        //Get Values
        MonsterTotal();

        //Do Stuff
        Damager.PlayerDamage(totalValue);

        // Poison is handed to EffectManager under the "poison" key before this object is
        // destroyed, so nothing here has to outlive the call.
        EffectManager.instance.SetEffect("poison", false, secondaryValue);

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
            // Example: power 3, arcana 2 and bossLevel 1.5 give 18 damage and 30 poison. Without a
            // FightManager they are 12 and 20.
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 4) * FightManager.instance.bossLevel);

            secondaryValue = Mathf.RoundToInt((Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 10)) * FightManager.instance.bossLevel);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower * 4));

            secondaryValue = Mathf.RoundToInt(Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * 10));
        }
        // Returns the damage; the poison amount is only in secondaryValue.
        return totalValue;
    }
    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }
}
