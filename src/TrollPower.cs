/*
 * Enemy power that shows its effect box and, at the start of each enemy turn, restores the enemy's
 * health unless it is burning. At level two, AddCardtoPlayer also passes the trolltoll card to
 * FightManager.CardtoDraw.
 */
using UnityEngine;

public class TrollPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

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

    public void EnemyTurnStart()
    {
        // Any burn above 0 blocks the heal for that turn; otherwise health rises by 50 at level
        // two and by 30 otherwise.
        if (GameManager.instance.currentEnemy.burnAmount <= 0)
        {
            if (GameManager.instance.useLevelTwo)
            {
                GameManager.instance.currentEnemy.enemyHealth += 50;
            }
            else
            {
                GameManager.instance.currentEnemy.enemyHealth += 30;
            }
        }
    }

    public CardScriptableObject trolltoll;

    public void AddCardtoPlayer()
    {
        if (GameManager.instance.useLevelTwo)
        {
            FightManager.instance.CardtoDraw(trolltoll);
        }
    }
}
