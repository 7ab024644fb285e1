/*
 * Enemy power that shows its icon in the EnemyPowerArea and turns the player's burn into enemy
 * health. PlayerTurnStart and PlayerPlayedCard copy the player's burnAmount into burnStill, and
 * EndOfTurn adds that copy to enemyHealth. On the level-two boss, EnemyturnStart also heals the
 * enemy by the enemy's own burnAmount.
 */
using UnityEngine;
using UnityEngine.UI;

public class DemonLordPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;

    public PowerScriptableObject thisPower;

    private int burnStill;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
    }

    public void UpdatePower()
    {
        
    }

    public void PlayerTurnStart()
    {
        burnStill = PlayerManager.instance.playerStats.burnAmount;
    }

    public void PlayerPlayedCard()
    {
        burnStill = PlayerManager.instance.playerStats.burnAmount;
    }

    public void EndOfTurn()
    {
        GameManager.instance.currentEnemy.enemyHealth += burnStill;
    }

    public void EnemyturnStart()
    {
        if (GameManager.instance.useLevelTwoBoss == true)
        {
            Damager.EnemyHeal(GameManager.instance.currentEnemy.burnAmount);
        }
    }
}
