/*
 * Enemy defense card that gains armor and applies bolster, both driven by expertise. Both are
 * recomputed each time the card is described or played, and the object is destroyed after use.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class TakeCover : MonoBehaviour, IplayableCard
{
    int totalValue;
    int scondaryValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + totalValue.ToString() + " defense;" +
        "\n<b>Bolster</b> " + scondaryValue.ToString();
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("bolster", false, scondaryValue);

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 3 gives 18 defense and bolster 10, a constant gap of 8.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 12;
        scondaryValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 4;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
