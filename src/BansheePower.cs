/*
 * Enemy power that builds its display box under the scene object named EnemyPowerArea and reacts
 * when the enemy deck runs out. DeckIs0 buffs the current enemy, applies weaken 1 through
 * EffectManager, and then calls FightManager.DeathHappens.
 */
using UnityEngine;

public class BansheePower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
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

    public void DeckIs0()
    {
        // On level two the power modifier is raised in two separate steps, +4 in total, and arcana
        // by 2. Otherwise power rises by 2 and arcana by 1.
        if (GameManager.instance.useLevelTwo)
        {
            GameManager.instance.currentEnemy.enemyPowerModifier += 2;
            GameManager.instance.currentEnemy.enemyArcanaModifier += 2;
            GameManager.instance.currentEnemy.enemyPowerModifier += 2;
            EffectManager.instance.SetEffect("weaken", false, 1);


        }
        else
        {
            GameManager.instance.currentEnemy.enemyPowerModifier += 1;
            GameManager.instance.currentEnemy.enemyArcanaModifier += 1;
            GameManager.instance.currentEnemy.enemyPowerModifier += 1;
            EffectManager.instance.SetEffect("weaken", false, 1);
        }

        FightManager.instance.DeathHappens();
    }

}
