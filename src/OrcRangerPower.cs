/*
 * An enemy power that feeds the critical effect through the effect manager. SetPower applies an
 * initial amount of 25 with level two or 10 without. IncreaseCritChance and StartEnemyTurn apply
 * more critical when the enemy's expertise modifier has dropped below the MonsterCard's initial
 * expertise, or when the enemy is weakened. Each of those branches applies the enemy's current
 * criticalChance and then the same level amount used at setup.
 */
using UnityEngine;

public class OrcRangerPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    int critChance;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

        if (GameManager.instance.useLevelTwo)
        {
            EffectManager.instance.SetEffect("critical", false, 25);
        }
        else
        {
            EffectManager.instance.SetEffect("critical", false, 10);
        }

    }

    public void UpdatePower()
    {

    }

    public void IncreaseCritChance()
    {
        if (GameManager.instance.useLevelTwo)
        {
            // The initial expertise is read on every call from the MonsterCard on the scene object
            // named newEnemy, so that object must exist whenever this runs.
            if (GameManager.instance.currentEnemy.enemyExpertiseModifier <
                GameObject.Find("newEnemy").GetComponent<MonsterCard>().initialExpertise)
            {
                // There are two calls: the first passes the enemy's current criticalChance and the
                // second passes the fixed level-two amount of 25.
                EffectManager.instance.SetEffect("critical", false, GameManager.instance.currentEnemy.criticalChance);
                EffectManager.instance.SetEffect("critical", false, 25);
            }
            else
            {
                // When the modifier is not below the initial expertise, only 5 is applied, and
                // this is the same for both levels.
                EffectManager.instance.SetEffect("critical", false, 5);
            }
        }
        else
        { 
            if (GameManager.instance.currentEnemy.enemyExpertiseModifier <
                GameObject.Find("newEnemy").GetComponent<MonsterCard>().initialExpertise)
            {
                EffectManager.instance.SetEffect("critical", false, GameManager.instance.currentEnemy.criticalChance);
                EffectManager.instance.SetEffect("critical", false, 10);
            }
            else
            {
                EffectManager.instance.SetEffect("critical", false, 5);
            }

        }
    }

    public void StartEnemyTurn()
    {
        if (GameManager.instance.useLevelTwo)
        {
            // Critical is applied only while weakenedAmount is above 0; otherwise this turn start
            // applies nothing.
            if (GameManager.instance.currentEnemy.weakenedAmount > 0)
            {
                EffectManager.instance.SetEffect("critical", false, GameManager.instance.currentEnemy.criticalChance);
                EffectManager.instance.SetEffect("critical", false, 25);
            }
        }
        else
        {
            if (GameManager.instance.currentEnemy.weakenedAmount > 0)
            {
                EffectManager.instance.SetEffect("critical", false, GameManager.instance.currentEnemy.criticalChance);
                EffectManager.instance.SetEffect("critical", false, 10);
            }
        }
    }
}
