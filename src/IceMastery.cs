/*
 * A card that deals damage equal to the current enemy's frost amount. It holds no stats of its
 * own, so the description is a fixed string and GetTotal and MonsterTotal return 0.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class IceMastery : MonoBehaviour, IplayableCard
{
    private int totalValue;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        string desc = "Trigger all <b>frost</b> effects on enemy";
        return desc;
    }

    public void UseCard(bool player)
    {
        // The frost amount is read at play time; with no frost, zero is passed to EnemyDamage.
        Damager.EnemyDamage(GameManager.instance.currentEnemy.frostAmount);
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
