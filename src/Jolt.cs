/*
 * Enemy attack card that deals damage from enemy power plus a flat amount and applies two points
 * of shock. The damage is recomputed each time the card is described or played.
 */
using UnityEngine;
using TMPro;
using DG.Tweening;

public class Jolt : MonoBehaviour, IplayableCard
{
    int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string s = "Deal " + totalValue.ToString() + " damage;" +
        "\n<b>Shock</b> 2";
        return s;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        EffectManager.instance.SetEffect("shock", false, 2);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        // Power 4 gives 9 damage; the shock amount stays fixed at 2.
        totalValue = GameManager.instance.currentEnemy.enemyPower + 5;
        return totalValue;
    }


    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
