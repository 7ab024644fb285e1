/*
 * Enemy power that gives the enemy evasion 10 through EffectManager for each attack the player
 * plays. At each player turn start, evasion is reset to 25 on level two or to 0 otherwise. Both
 * paths raise the update event so displays can refresh.
 */
using UnityEngine;

public class Windwalk : MonoBehaviour, Ipower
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

        if (GameManager.instance.useLevelTwo == true)
        {
            // Level two also starts the fight with evasion 25.
            EffectManager.instance.SetEffect("evasion", false, 25);
        }
    }

    public void UpdatePower()
    {
    }

    public void PlayerPlayedCard()
    {
        if (FightManager.instance.playedCard.isAttack == true)
        {
            EffectManager.instance.SetEffect("evasion", false, 10);
            update.Raise();
        }
    }

    public void PlayerTurnStart()
    {
        if (GameManager.instance.useLevelTwo == true)
        {
            GameManager.instance.currentEnemy.evasionAmount = 25;
        }
        else
        {
            GameManager.instance.currentEnemy.evasionAmount = 0;
        }

        update.Raise();
    }
}
