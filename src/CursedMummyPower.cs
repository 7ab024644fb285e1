/*
 * Enemy power that shows its image and text in the scene object named EnemyPowerArea. Whenever the
 * enemy plays an attack card while it can attack, the power sets bleed 8 through EffectManager.
 * SetPower must run first because it creates the display box.
 */
using System.Collections.Generic;
using UnityEngine;

public class CursedMummyPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public int curseLevel;
    public List<BoonScriptableObject> curses;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        curseLevel = 0;
    }

    public void UpdatePower()
    {
    }

    public void EnemyPlayedCard()
    {
        // Both checks must pass, so a non-attack card, or an enemy with canAttack false, adds no
        // bleed.
        if (GameManager.instance.currentEnemy.canAttack)
        {
            if (FightManager.instance.playedCard.isAttack)
            {
                EffectManager.instance.SetEffect("bleed", false, 8);
            }
        }
    }

    public void EndOfFIght()
    {
    }
}
