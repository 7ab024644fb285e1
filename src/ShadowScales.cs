/*
 * Enemy defensive card that gives the enemy reinforce and armor, both taken from the same power
 * plus arcana sum and recomputed by MonsterTotal before the card is described and used.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ShadowScales : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondaryValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "Gain " + secondaryValue.ToString() + " defense;\n" +
                        "<b>Reinforce</b> " + totalValue.ToString();

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        EffectManager.instance.SetEffect("reinforce", false, totalValue);
        Damager.EnemyArmor(secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float difMod = 0.6f;
        if (GameManager.instance.inGame) { difMod = FightManager.instance.bossLevel; }
        // Reinforce uses factor 2 and armor uses factor 10 on the same base. Power plus arcana of
        // 5 with difMod 1 gives reinforce 10 and armor 50. MonsterTotal returns the reinforce
        // value.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower) * 2 * difMod);
        secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyPower) * 10 * difMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
