/*
 * Enemy power that adds one horde effect to the player at each player turn start. At turn end,
 * leftover energy clears horde effects, one per energy point. It spawns the horde card's effect
 * object and plays it as the enemy, and on turn end it scans the player status area for effects
 * whose card carries the horde keyword.
 */
using System.Collections.Generic;
using UnityEngine;

public class DEathKnightPower : MonoBehaviour, Ipower
{
    public GameObject effectBox, box;
    public PowerScriptableObject thisPower;
    public CardScriptableObject horde;
    public List<GameObject> effects;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);

        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

    }
    public void UpdatePower()
    {
    }

    public void PlayerTurnStart()
    {
        GameObject spawnHorde = Instantiate(horde.cardEffectObject, FightManager.instance.playerStatusEffectArea);
        spawnHorde.GetComponent<IplayableCard>().UseCard(false);
    }

    public void PlayerTurnEnd()
    {
        int playerEnergy = PlayerManager.instance.playerStats.currentEnergy;
        // Cleared on each call, so effects gathered on an earlier turn are not removed again.
        effects.Clear();
        
        if(playerEnergy != 0)
        {
            foreach(Transform check in FightManager.instance.playerStatusEffectArea)
            {
                // The playerEnergy > 0 test caps removals: with 2 energy and 3 hordes, only the
                // first 2 in child order are removed.
                if(check.gameObject.GetComponent<IplayableCard>() != null && check.gameObject.GetComponent<IplayableCard>().thisCard.cardKeywords.Contains("horde") && playerEnergy > 0)
                {
                    effects.Add(check.gameObject);
                    playerEnergy--;
                }
            }

            if(effects.Count != 0)
            {
                foreach(GameObject remove in effects)
                {
                    remove.GetComponent<IplayableCard>().RemoveEffect();
                }
            }
        }
    }
}
