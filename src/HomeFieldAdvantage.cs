/*
 * Escapes the current fight without a reward unless the enemy is named "The Lost". For that enemy,
 * playing the card does nothing more than count the attempt. This class does not destroy the
 * object itself.
 */
using UnityEngine;

public class HomeFieldAdvantage : MonoBehaviour, IplayableCard
{
    private int totalValue;

    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        string customDescription = "Run away from fight;\nDoes not work on The Lost";
        return customDescription;
    }

    public void UseCard(bool player)
    {
        // The run-away counter goes up before the name check, so an attempt against The Lost is
        // counted too.
        PlayerManager.instance.playerStats.runAways++;
        if (GameManager.instance.currentEnemy.enemyName != "The Lost")
        {
            // FightManager's coroutines are stopped first; the no-reward coroutine is then started
            // on this component rather than on FightManager.
            FightManager.instance.StopAllCo();
            StartCoroutine(FightManager.instance.NoReward());
        }
        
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
