/*
 * Enemy defense card that adds armor to the enemy and applies deflect, then destroys its own
 * object. Both numbers are recomputed from the current enemy's stats each time the card is
 * described or played.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Carapace : MonoBehaviour, IplayableCard
{
    int totalValue;
    int secondaryValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Gain " + totalValue.ToString() + " defense;" +
        "\n<b>Deflect</b> " + secondaryValue.ToString();
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.EnemyArmor(totalValue);
        EffectManager.instance.SetEffect("deflect",false, secondaryValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 5 and expertise 3 give 25 defense and deflect 5; only the defense is returned.
        totalValue = 20 + GameManager.instance.currentEnemy.enemyPower;
        secondaryValue = 2 + GameManager.instance.currentEnemy.enemyExpertise;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
