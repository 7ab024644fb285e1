/*
 * Enemy power that lowers the enemy's arcana, power and expertise modifiers by 1 at the start of
 * any enemy turn if the enemy has lost health since the last check. With useLevelTwo set, it also
 * heals the enemy 12 whenever the enemy plays a non-attack card.
 */
using UnityEngine;

public class IronBark : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public int currentHealth;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
        // Setting the baseline to max health means any damage taken before the first enemy turn
        // counts as lost health.
        currentHealth = GameManager.instance.currentEnemy.maxEnemyHealth;
    }

    #region enemy
    public void UpdatePower()
    {
    }

    public void StartOfEnemyTurn()
    {
        // If health drops from 100 to 80, each modifier drops once and the baseline becomes 80, so
        // only further loss triggers the check again. A gain in health just moves the baseline up.
        if (currentHealth > GameManager.instance.currentEnemy.enemyHealth)
        {
            GameManager.instance.currentEnemy.enemyArcanaModifier--;
            GameManager.instance.currentEnemy.enemyPowerModifier--;
            GameManager.instance.currentEnemy.enemyExpertiseModifier--;
        }

        currentHealth = GameManager.instance.currentEnemy.enemyHealth;
    }

    public void EnemyPlayedCard()
    {
        if (GameManager.instance.useLevelTwo)
        {
            if (!FightManager.instance.playedCard.isAttack)
            {
                Damager.EnemyHeal(12);
            }
        }
    }

    #endregion
}
