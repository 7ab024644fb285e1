/*
 * Enemy passive power that shows its display box and grants evasion when AddEvasion is called: 20
 * on the level-two boss, otherwise 10. It also applies 3 expose whenever a played card did not go
 * through.
 */
using System.Numerics;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class SwordMasterPower : MonoBehaviour, Ipower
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

    public void AddEvasion()
    {
        if (GameManager.instance.useLevelTwoBoss)
        {
           EffectManager.instance.SetEffect("evasion", false, 20);
        }
        else
        {
            EffectManager.instance.SetEffect("evasion",false,10);
        }
    }

    public void CheckAttack()
    {
        // A false cardActuallyPlayed is the cancelled-card signal that ElusiveEye's dodge sets.
        if (FightManager.instance.cardActuallyPlayed == false)
        {
            EffectManager.instance.SetEffect("expose", false, 3);
        }
    }
}
