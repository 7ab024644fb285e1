/*
 * An enemy power that puts its description box under the scene object named EnemyPowerArea and
 * adds 0.1 to the current enemy's damage mitigation on every SetPower call; UpdatePower does
 * nothing.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;

public class ChampPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        GameManager.instance.currentEnemy.damageMitigation += .1f;
    }

    public void UpdatePower()
    {

    }
}
