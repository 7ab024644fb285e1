/*
 * An enemy power that shows its icon in the enemy power area and, at the start of the chieftain's
 * turn, strengthens the enemy only when its armor is zero or less. With useLevelTwo set the power
 * modifier rises by 2; otherwise it rises by 3 and expertise rises by 1.
 */
using UnityEngine;

public class OrcChieftanPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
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

    public void StartOfChieftanTurn()
    {
       // Any armor left over skips the boost for that turn.
       if(GameManager.instance.currentEnemy.enemyArmor <= 0)
        {
            if (GameManager.instance.useLevelTwo == true)
            {
                        GameManager.instance.currentEnemy.enemyPowerModifier += 2;
            }
            else
            {
                GameManager.instance.currentEnemy.enemyPowerModifier += 3;
                GameManager.instance.currentEnemy.enemyExpertise += 1;
            }


        }
    }
}
