/*
 * Enemy attack that deals damage and applies poison, both scaled by expertise. Both are recomputed
 * whenever the card is described or played, and the card removes itself through RemoveEffect after
 * use.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class PoisonedArrow : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + totalValue.ToString() + " damage;" +
        "\n<b>Poison</b> " + secondaryValue.ToString();
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("poison",false, secondaryValue);
        RemoveEffect();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Expertise 3 gives 12 damage and poison 8, so poison always trails damage by 4.
        totalValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 6;
        secondaryValue = 2 * GameManager.instance.currentEnemy.enemyExpertise + 2;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
