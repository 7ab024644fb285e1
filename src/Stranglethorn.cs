/*
 * Enemy attack card that deals damage scaled by power and applies one point of weaken. The damage
 * is recomputed whenever the card is described or played, and the object is destroyed afterwards.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Stranglethorn : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + totalValue.ToString() + " damage;" +
        "\n<b>Weaken</b> 1";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("weaken",false, 1);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 4 gives 17 damage.
        totalValue = 3 * GameManager.instance.currentEnemy.enemyPower + 5;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
