/*
 * An enemy power that heals the enemy at the start of its turn, based on the bleed and poison
 * stacks on it. Afterwards it raises the update event so that listeners refresh.
 */
using GameEvents;
using UnityEngine;

public class LizardmanPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public GameEvent update;
    

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
    }

    public void UpdatePower()
    {

    }

    public void StartOfEnemyTurn()
    {
        // Without level two, the heal is double each stack and both stacks are cleared. With level
        // two, the heal is each stack plus 2 and the stacks remain. For example, bleed 3 and
        // poison 4 heal 6 + 8 = 14 without level two, or 5 + 6 = 11 with it.
        if (!GameManager.instance.useLevelTwo)
        {
            Damager.EnemyHeal(GameManager.instance.currentEnemy.bleedAmount * 2);
            Damager.EnemyHeal(GameManager.instance.currentEnemy.poisonAmount * 2);
            GameManager.instance.currentEnemy.poisonAmount = 0;
            GameManager.instance.currentEnemy.bleedAmount = 0;
        }
        else
        {
            Damager.EnemyHeal(GameManager.instance.currentEnemy.bleedAmount + 2);
            Damager.EnemyHeal(GameManager.instance.currentEnemy.poisonAmount + 2);
        }
        update.Raise();
    }
}
