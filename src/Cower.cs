/*
 * Enemy card that adds armor scaled by expertise and applies one point of weakness. The armor is
 * recomputed from the current enemy each time the card is described or played.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Cower : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + totalValue.ToString() + " defense;" +
        "\n<b>Weakness</b> 1";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("weaken", false, 1);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 3 gives 22 defense; the weakness amount stays fixed at 1.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 16;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
