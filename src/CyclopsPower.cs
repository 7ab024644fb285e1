/*
 * Enemy power whose box sits under EnemyPowerArea. UpdateEffects clears player evasion and
 * restores the enemy's ability to act, and EnemyTurnStart adds shock on level two.
 */
using UnityEngine;

public class CyclopsPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;
    public GameEvent update;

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

    /// <summary>
    /// Zeroes player evasion and resets the current enemy's stun, attack and defend flags, then
    /// raises update so listeners redraw.
    /// </summary>
    public void UpdateEffects()
    {
        PlayerManager.instance.playerStats.evasionAmount = 0;
        GameManager.instance.currentEnemy.isStunned = false;
        GameManager.instance.currentEnemy.canAttack = true;
        GameManager.instance.currentEnemy.canDefend = true;
        update.Raise();
    }

    public void EnemyTurnStart()
    {
        // Reads FightManager.playedCard, so shock 2 applies only when the last played card was an
        // attack.
        if (GameManager.instance.useLevelTwo && FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("shock", false, 2);
        }
    }

}
