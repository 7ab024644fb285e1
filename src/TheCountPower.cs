/*
 * Boss power with two parts. CheckHealth turns on a per-turn heal once enemy health drops below
 * half its maximum. It sizes the heal from the current hex level and adds a box to the enemy
 * status area. StartOfEnemyTurn heals by that amount each enemy turn. With useLevelTwoBoss, it
 * also raises the enemy's arcana, expertise and power by the hex level while the player bleeds,
 * and removes that bonus once bleeding stops.
 */
using UnityEngine;

public class TheCountPower : MonoBehaviour,Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public GameObject fightBox;
    public GameObject fightBoxBox;
    public bool active;
    public int healAmt;
    public bool playerBleed;
    public bool usedPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        active = false;
        playerBleed = false;
        usedPower = false;
    }

    public void UpdatePower()
    {

    }

    public void CheckHealth()
    {
        // active latches: this class never clears it, so the heal amount is fixed when it
        // activates.
        if (!active)
        {
            int halfHealth = Mathf.RoundToInt(GameManager.instance.currentEnemy.maxEnemyHealth * .5f);

            if (GameManager.instance.currentEnemy.enemyHealth < halfHealth)
            {
                active = true;
                // Multiplication binds first, so hex level 2 gives 15 * 2 + 1 = 31.
                healAmt = 15 * MapData.currentHex.GetComponent<HexInfo>().hexLevel + 1;
                fightBoxBox = Instantiate(fightBox, FightManager.instance.enemyStatusEffectArea);
                fightBoxBox.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
                fightBoxBox.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
                fightBoxBox.GetComponent<EffectBox>().effectDescription.text = "Heal " + healAmt + " every turn";
            }
        }
    }

    public void StartOfEnemyTurn()
    {
        if (active)
        {
            Damager.EnemyHeal(healAmt);
        }

        if (GameManager.instance.useLevelTwoBoss)
        {
            int levelBuff = MapData.currentHex.GetComponent<HexInfo>().hexLevel;

            if (PlayerManager.instance.playerStats.bleedAmount != 0)
            {
                playerBleed = true;
            }
            else
            {
                playerBleed = false;
            }

            if (playerBleed)
            {
                // usedPower records whether the bonus is in place. This way it is added at most
                // once per bleeding spell and taken back at most once.
                if (usedPower)
                {
                    
                }
                else
                {
                    GameManager.instance.currentEnemy.enemyArcana += levelBuff;
                    GameManager.instance.currentEnemy.enemyExpertise += levelBuff;
                    GameManager.instance.currentEnemy.enemyPower += levelBuff;
                    usedPower = true;
                }
             

            }
            else
            {

                if (usedPower)
                {
                    usedPower = false;
                    // The amount removed is read from the current hex, not stored. It only matches
                    // what was added if hexLevel has not changed.
                    GameManager.instance.currentEnemy.enemyArcana -= levelBuff;
                    GameManager.instance.currentEnemy.enemyExpertise -= levelBuff;
                    GameManager.instance.currentEnemy.enemyPower -= levelBuff;
                }
                else
                {
                    return;
                }
              

            }
        }
    }
}
