/*
 * A defense card usable by either side. The player gains armor through Damager from expertise,
 * while the enemy gets armor added directly from its expertise scaled by a level multiplier.
 */
using UnityEngine;

public class ShadowFade : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard { get; set; }
    int totalValue;
    public string GetCardDescription(bool player)
    {
        if (player)
        {
            GetTotal();
        }
        else
        {
            MonsterTotal();
        }
        string value = "Gain " + totalValue + " defense";
        return value;
    }

    public void UseCard(bool player)
    {
        if (player)
        {
            GetTotal();
            Damager.PlayerArmor(totalValue);
        }
        else
        {
            MonsterTotal();
            GameManager.instance.currentEnemy.enemyArmor += totalValue;
        }
        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Expertise 3 gives 22+3*3 = 31 defense.
        totalValue = 22 + PlayerManager.instance.playerStats.playerExpertise * 3;
        return totalValue;
    }

    public int MonsterTotal()
    {
        // 0.6 is used outside a game. In a game, bossLevel replaces it.
        float levelMulti = 0.6f;
        if (GameManager.instance.inGame)
        {
            levelMulti = FightManager.instance.bossLevel;
        }

        // An enemy with expertise 2 outside a game gets (90+40)*0.6 = 78 armor. Mathf.RoundToInt
        // rounds an exact .5 to the even integer.
        totalValue = Mathf.RoundToInt((90 + GameManager.instance.currentEnemy.enemyExpertise * 20) * levelMulti);
        return totalValue;
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
