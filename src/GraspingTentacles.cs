/*
 * Enemy attack card whose damage depends on whether the player currently has armor. MonsterTotal
 * picks the multiplier and runs again before the description and before the hit, so the preview
 * follows the player's armor at that moment.
 */
using DALSATIX.Tooltips;
using System.Runtime.CompilerServices;
using UnityEngine;

public class GraspingTentacles : MonoBehaviour, IplayableCard
{
    private int totalValue = 0;

    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        MonsterTotal();
        string value = "Deal " + totalValue.ToString() + " damage";

        return value;
    }

    public void UseCard(bool player)
    {
        MonsterTotal();
        Damager.PlayerDamage(totalValue);
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        float difMod = 0.6f;
        if (GameManager.instance.inGame) { difMod = FightManager.instance.bossLevel; }
        // Any nonzero armor selects the lower multiplier 9, otherwise 15 applies. Example: power
        // plus arcana of 4 with difMod 1 gives 36 against armor and 60 without it.
        if (PlayerManager.instance.playerStats.playerArmor != 0)
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana) * 9 * difMod);
        }
        else
        {
            totalValue = Mathf.RoundToInt((GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana) * 15 * difMod);
        }
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
