/*
 * An enemy power that shows its icon in the enemy power area and controls the enemy's damage
 * mitigation. Mitigation is 0 on setup. At each player turn start it is reset to 0.4, or to 0.6
 * when useLevelTwo is set. Each attack card the player plays then lowers it by 0.1.
 */
using UnityEngine;

public class GiantPower : MonoBehaviour, Ipower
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
        GameManager.instance.currentEnemy.damageMitigation = 0;
    }

    public void UpdatePower()
    {

    }

    public void StartOfPlayerTurn()
    {
        if(GameManager.instance.useLevelTwo == true)
        {
            GameManager.instance.currentEnemy.damageMitigation = 0.6f;
        }
        else
        {
            GameManager.instance.currentEnemy.damageMitigation = 0.4f;
        }
        
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            // Example: starting from 0.4, three attacks in one turn leave about 0.1 until the next
            // reset.
            GameManager.instance.currentEnemy.damageMitigation -= 0.1f;
        }
    }
}
