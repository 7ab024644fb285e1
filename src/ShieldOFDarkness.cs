/*
 * Enemy defensive card that gives the enemy armor and regen, both scaled by arcana alone and
 * recomputed by MonsterTotal before the card is described and used.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class ShieldOFDarkness : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondaryValue;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "Gain " + totalValue.ToString() + " defense;\n" +
                        "<b>Regen</b> " + secondaryValue.ToString();

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("regen", false, secondaryValue);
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
        // Example: arcana 3 and difMod 0.6 give armor 25.2, which rounds to 25, and regen 3.6,
        // which rounds to 4. Unlike the other cards here, the return value is the regen amount.
        totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana) * 14 * difMod);
        secondaryValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyArcana) * 2 * difMod);
        return secondaryValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
