/*
 * An enemy power that shows its icon in the enemy power area and raises the enemy's power modifier
 * by 3 under several triggers. AfterCardPlayed counts a player attack only when the card was
 * actually played and the player's armor is above zero. StartOfEnemyTurn and CardNegated add only
 * when useLevelTwo is set, and StartOfEnemyTurn also requires that the enemy cannot attack.
 */
using UnityEngine;

public class OgrePopwer : MonoBehaviour, Ipower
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

    public void AfterCardPlayed()
    {
        // All three conditions must hold; an attack played while the player has zero armor adds
        // nothing.
        if (FightManager.instance.cardActuallyPlayed && FightManager.instance.playedCard.isAttack && PlayerManager.instance.playerStats.playerArmor > 0)
        {
            GameManager.instance.currentEnemy.enemyPowerModifier += 3;
        }
    }

    public void StartOfEnemyTurn()
    {
        if (GameManager.instance.useLevelTwo == true)
        {
            if (GameManager.instance.currentEnemy.canAttack == false)
            {
                GameManager.instance.currentEnemy.enemyPowerModifier += 3;
            }
            else if (GameManager.instance.currentEnemy.canAttack == false)
            {
                GameManager.instance.currentEnemy.enemyPowerModifier += 3;
            }

        }

    }

    public void CardNegated()
    {
        if (GameManager.instance.useLevelTwo == true)
        {
            GameManager.instance.currentEnemy.enemyPowerModifier += 3;
        }
    }
}
