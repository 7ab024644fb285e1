/*
 * Enemy passive power that shows its display box and, at the end of each player turn, adds the
 * enemy's current armor to its health.
 */
using System.Numerics;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CultistLeaderPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Renaming to the prefab's name drops the "(Clone)" suffix that Instantiate adds.
        box.name = effectBox.name;
    }

    public void UpdatePower()
    {

    }

    public void EndOfPlayerTurn()
    {
        GameManager.instance.currentEnemy.enemyHealth += GameManager.instance.currentEnemy.enemyArmor;
    }
}
