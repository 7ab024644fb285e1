/*
 * An attack card that deals power-scaled damage and then rolls for a stun on the enemy. The damage
 * lands before the roll, so a stun never happens without the hit.
 */
using UnityEngine;
using GameAnalyticsSDK;
using TMPro;
using UnityEngine.SceneManagement;

public class HeadShot : MonoBehaviour, IplayableCard
{
    private int totalValue;
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Deal " + totalValue.ToString() + " damage;\nModerate chance to <b>stun</b> enemy";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.EnemyDamage(totalValue);
        // Random.Range with ints excludes the upper bound, so this yields 0 to 9.
        int stunChance = Random.Range(0, 10);

        // Only 0 and 1 pass, giving a stun on two of ten rolls.
        if(stunChance < 2)
        {
            EffectManager.instance.SetEffect("stun", true, 0);

        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 5 gives 5*4 + 15 = 35.
        totalValue = PlayerManager.instance.playerStats.playerPower * 4 + 15;
        return totalValue;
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
