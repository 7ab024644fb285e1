/*
 * Enemy power like the goblin one but with no random roll. At the start of every enemy turn with
 * 20 health or less, it inserts a retreat card at index 0 of the enemy draw list.
 */
using UnityEngine;

public class goblinPowerTwo : MonoBehaviour, Ipower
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
        if (health <= 20)
        {
                GameManager.instance.currentEnemy.enemyDraw.Insert(0, retreat);
        }
    }
}
