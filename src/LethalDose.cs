/*
 * A consumed card that applies poison to the enemy in an amount equal to the enemy's current
 * poison. The amount comes straight from the enemy at play time, so it holds no stored value and
 * GetTotal returns 0.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class LethalDose : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Double enemy poison;\n<b>Consume</b>";
        return desc;
    }

    public void UseCard(bool player)
    {
        // With no enemy poison, the amount passed is zero.
        EffectManager.instance.SetEffect("poison", true, GameManager.instance.currentEnemy.poisonAmount);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
