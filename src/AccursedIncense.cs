/*
 * Enemy card that gives the current enemy armor scaled by its arcana and raises its arcana
 * modifier by one. The description and UseCard both recompute the amount through MonsterTotal, so
 * the number shown matches what is applied.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class AccursedIncense : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        MonsterTotal();

        string temp = "Gain " + totalValue.ToString() + " defense;\n" +
                      "Gain 1 arcana";

        return temp;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
       GameManager.instance.currentEnemy.enemyArcanaModifier += 1;
        Destroy(gameObject);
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


        // Outside a game the multiplier stays 0.6, so arcana 2 gives (2*14+45)*0.6 = 43.8, which
        // rounds to 44.
        totalValue = Mathf.RoundToInt(((GameManager.instance.currentEnemy.enemyArcana * 14)+45) * bossMaths);
        return totalValue;

    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
