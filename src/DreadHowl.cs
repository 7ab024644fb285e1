/*
 * An enemy card that gives the enemy armor and applies weaken 3 through EffectManager, then ends
 * through RemoveEffect, which destroys its object.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class DreadHowl : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string description = "Gain " + totalValue.ToString() + " defense;\n<b>Weaken</b> 3";


        return description;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 3);
        RemoveEffect();
    }

    public int GetTotal()
    {

        return 0;
    }

    public int MonsterTotal()
    {
        float bossMod = 0.6f;
        if (GameManager.instance.inGame) { bossMod = FightManager.instance.bossLevel; }
        // Expertise is multiplied by arcana before 90 is added: expertise 2, arcana 3 and bossMod
        // 0.6 give round(96 × 0.6) = round(57.6) = 58.
        this.totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyExpertise * GameManager.instance.currentEnemy.enemyArcana + 90) * bossMod);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
