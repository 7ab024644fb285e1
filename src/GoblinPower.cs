/*
 * Enemy power that builds its display box when set. At each enemy turn start it may put a retreat
 * card into the enemy draw list once health is low.
 */
using UnityEngine;

public class GoblinPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;
    public PowerScriptableObject thisPower;
    public CardScriptableObject retreat;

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
        int health = GameManager.instance.currentEnemy.enemyHealth;
        if (health <= 15)
        {
            // The range is 0 to 9 and rolls 0 to 3 fire, so the chance is 40% per turn at 15
            // health or less.
            int roll = Random.Range(0, 10);
            if(roll <= 3)
            {
                GameManager.instance.currentEnemy.enemyDraw.Insert(0, retreat);
            }
        }
    }
}
