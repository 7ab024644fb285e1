/*
 * Enemy power that raises the enemy's power modifier by 2 at the end of each enemy turn in which
 * the player's health fell below the value recorded at player turn end, and tracks those gains in
 * increaseBy. When useLevelTwo is off, each player turn end records the player's health. If the
 * modifier is then below the initialPower of the MonsterCard on the scene object newEnemy, the
 * tracked gains are subtracted and increaseBy is reset.
 */
using UnityEngine;

public class OrcWarriorPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    public PowerScriptableObject thisPower;

    public int PlayerTurnEndHealth;
    public int increaseBy;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
        increaseBy = 0;
    }

    #region Player
    public void PlayerTurnEnd()
    {
        if (!GameManager.instance.useLevelTwo)
        {
            PlayerTurnEndHealth = PlayerManager.instance.playerStats.currentHealth;

            if (GameManager.instance.currentEnemy.enemyPowerModifier < GameObject.Find("newEnemy").GetComponent<MonsterCard>().initialPower)
            {
                GameManager.instance.currentEnemy.enemyPowerModifier -= increaseBy;
                increaseBy = 0;
            }
        }
    }
    #endregion

    #region Enemy
    public void UpdatePower()
    {
       
    }

    public void EnemyTurnEnd()
    {
        // If the player is at 50 after their own turn and at 42 after the enemy's turn, the
        // modifier rises by 2 and increaseBy becomes 2.
        if (PlayerTurnEndHealth > PlayerManager.instance.playerStats.currentHealth)
        {
            increaseBy += 2;
            GameManager.instance.currentEnemy.enemyPowerModifier += 2;
        }

    }
    #endregion
}
