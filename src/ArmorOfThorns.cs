/*
 * Enemy card that gives the enemy armor and sets a deflect effect, both scaled from the current
 * enemy's stats. MonsterTotal recomputes both amounts into fields each time it runs, so the
 * description and the played effect use the same numbers.
 */
using UnityEngine;

public class ArmorOfThorns : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    int totalValue = 0;
    int secondaryValue = 0;

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;" +
                    "\n<b>Deflect</b> " + secondaryValue.ToString() + " damage next turn";
        return description;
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
        // With enemyPower 5 and enemyArcana 3, defense is 26+5+3 = 34 and deflect is 5+15 = 20.
        // The method returns 0, so the amounts are read from the fields rather than the return
        // value.
        totalValue = 26 + GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana;
        secondaryValue = GameManager.instance.currentEnemy.enemyPower + 15;
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
