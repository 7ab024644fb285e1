/*
 * Enemy attack card that damages the player by an amount scaled from enemy power and applies
 * expose based on power. MonsterTotal caches both values and runs both for the description and at
 * use.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CrimsonHarvest : MonoBehaviour, IplayableCard
{
    private int totalValue;
    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();


        string temp = "Deal " + totalValue.ToString() + " damage;\n" +
                      "<b>Expose</b> " + secondaryValue.ToString();


        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();

        Damager.PlayerDamage(totalValue);
        // The applied expose is the enemy's power plus 2, so power 4 applies 6.
        EffectManager.instance.SetEffect("expose", false, secondaryValue+2);




        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float bossMaths = 0.6f;
        if (GameManager.instance.inGame == true)
        {
            bossMaths = FightManager.instance.bossLevel;
        }

        // Power 4 at the 0.6 default: (20+50)*0.6 = 42 damage.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower * 5)+50) * bossMaths);

        secondaryValue = GameManager.instance.currentEnemy.enemyPower;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }


}
