/*
 * A defense card that also clears one randomly chosen negative status from the player. It grants
 * armor first, gathers the name of every status whose amount is non-zero into the effects list,
 * picks one entry at random and zeroes that status on the player stats. The update event is raised
 * only when something was cleared, so listeners refresh the status display only then.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class HeroResolve : MonoBehaviour, IplayableCard
{
    private int totalValue;
    /// <summary>
    /// Names of statuses found active during a play, used as the pool for the random pick.
    /// </summary>
    public List<string> effects;
    /// <summary>
    /// Raised after a status is cleared so other components can react to the changed stats.
    /// </summary>
    public GameEvent updateEvent;
    
    public CardScriptableObject thisCard { get; set; }

    public string GetCardDescription(bool player)
    {
        GetTotal();
        string desc = "Gain " + totalValue.ToString() + " defense;\n<b>Cleanse</b> 1 random cleansable negative status";
        return desc;
    }

    public void UseCard(bool player)
    {
        GetTotal();
        Damager.PlayerArmor(totalValue);

        // Each check uses != 0, so any non-zero amount, positive or negative, counts as an active
        // status.
        if(PlayerManager.instance.playerStats.poisonAmount != 0)
        {
            effects.Add("poison");
        }
        if(PlayerManager.instance.playerStats.exposeAmount != 0)
        {
            effects.Add("expose");
        }
        if(PlayerManager.instance.playerStats.burnAmount != 0)
        {
            effects.Add("burn");
        }
        if (PlayerManager.instance.playerStats.frostAmount != 0)
        {
            effects.Add("frost");
        }
        if(PlayerManager.instance.playerStats.weakenedAmount != 0)
        {
            effects.Add("weaken");
        }
        if (PlayerManager.instance.playerStats.bleedAmount != 0)
        {
            effects.Add("bleed");
        }
        if (PlayerManager.instance.playerStats.shockAmount != 0)
        {
            effects.Add("shock");
        }

        // With no active status the pick is skipped, which avoids indexing an empty list.
        if(effects.Count != 0)
        {
            // The upper bound is exclusive, so the index always falls within the list.
            int randEffect = Random.Range(0, effects.Count);

            // The chosen entry matches exactly one of these names, so only one status is zeroed
            // per play.
            if (effects[randEffect] == "poison")
            {
                PlayerManager.instance.playerStats.poisonAmount = 0;
            }
            if (effects[randEffect] == "expose")
            {
                PlayerManager.instance.playerStats.exposeAmount = 0;
            }
            if (effects[randEffect] == "burn")
            {
                PlayerManager.instance.playerStats.burnAmount = 0;
            }
            if (effects[randEffect] == "frost")
            {
                PlayerManager.instance.playerStats.frostAmount = 0;
            }
            if (effects[randEffect] == "weaken")
            {
                PlayerManager.instance.playerStats.weakenedAmount = 0;
            }
            if (effects[randEffect] == "bleed")
            {
                PlayerManager.instance.playerStats.bleedAmount = 0;
            }
            if (effects[randEffect] == "shock")
            {
                PlayerManager.instance.playerStats.shockAmount = 0;
            }

            updateEvent.Raise();
        }

        Destroy(gameObject);
    }

    public int GetTotal()
    {
        // Power 3 gives 3*4 + 3 = 15 defense.
        totalValue = PlayerManager.instance.playerStats.playerPower * 4 + 3;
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
