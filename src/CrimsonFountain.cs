/*
 * Enemy attack card that deals power-scaled damage to the player and applies expose equal to twice
 * the enemy's power. MonsterTotal fills both cached values; it runs for the description and again
 * in UseCard, so any stat change in between is used.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CrimsonFountain : MonoBehaviour, IplayableCard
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
        EffectManager.instance.SetEffect("expose", false, secondaryValue);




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

        // Only the damage is scaled by the multiplier: power 3 at 0.6 gives (12+34)*0.6 = 27.6, so
        // 28 damage and 6 expose.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyPower * 4)+34) * bossMaths);

        secondaryValue = GameManager.instance.currentEnemy.enemyPower *2;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }


}
