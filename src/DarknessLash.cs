/*
 * Enemy card that damages the player, heals the enemy by the same amount and applies bleed, all
 * scaled by the enemy's arcana. MonsterTotal fills both fields and runs again before describing
 * and before use.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class DarknessLash : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;
    private int secondValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "Deal " + totalValue.ToString() + " damage;\n" +
                        "<b>Heal</b> " + totalValue.ToString() + ";\n" +
                        "<b>Bleed</b> " + secondValue.ToString();

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Damager.EnemyHeal(totalValue);
        EffectManager.instance.SetEffect("bleed", false, secondValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float difMod = 0.6f;
        if (GameManager.instance.inGame) { difMod = FightManager.instance.bossLevel; }
        // Damage and heal share 10*arcana*difMod, and bleed is arcana*difMod, a tenth of that
        // before rounding. Example: arcana 3 and difMod 0.6 give 18 and 1.8, which rounds to 2.
        totalValue = Mathf.RoundToInt(10 * GameManager.instance.currentEnemy.enemyArcana * difMod);
        secondValue = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyArcana * difMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
