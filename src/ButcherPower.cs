/*
 * Enemy passive power that builds its display box in the EnemyPowerArea when set. On the level-two
 * boss it inflicts bleed each time the player plays an attack card.
 */
using System.Numerics;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ButcherPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;


    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

    }

    public void UpdatePower()
    {

    }

    public void EnemyAttacked()
    {
        if (GameManager.instance.useLevelTwoBoss)
        {
            if (FightManager.instance.playedCard.isAttack)
            {
                // enemyPower / 2 is integer division done before rounding, so power 5 gives 2
                // bleed.
                int bleedAmount = Mathf.RoundToInt(GameManager.instance.currentEnemy.enemyPower / 2);
                EffectManager.instance.SetEffect("bleed", false, bleedAmount);
            }
        }
    }

}
