/*
 * Enemy power that places its display box under the object named "EnemyPowerArea". On level two it
 * adds extra attack damage based on the player's gold. AttackModifier deals that extra damage when
 * the played card is an attack. CheckAttack clears the enemy's burn and expose and raises
 * updateEffect.
 */
using UnityEngine;

public class HatchlingPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    int toIncreaseBy;
    public GameEvent updateEffect;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Renamed to the prefab's name, because Instantiate adds "(Clone)" to the copy's name.
        box.name = effectBox.name;

        if (GameManager.instance.useLevelTwo)
        {
            // The division is integer division, so gold is truncated before RoundToInt: 149 gold
            // gives 1 and 150 gives 2.
            toIncreaseBy = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerGold / 75);
            box.GetComponent<EffectBox>().effectDescription.text += ";Deal an extra " + toIncreaseBy.ToString() +
                                                                    " damage when attacking; Increased damage for every 75 gold the player has";
            box.name = effectBox.name;
        }
    }

    public void UpdatePower()
    { ; }

    

    public void AttackModifier()
    {
        //check if playedCard is attack
        if (GameManager.instance.useLevelTwo)
        {
            // Recomputed from current gold on every call, so the bonus follows gold gained or
            // spent during the fight, while the description text keeps the value from SetPower.
            toIncreaseBy = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerGold / 75);
            if (FightManager.instance.playedCard.isAttack)
            {
                Damager.PlayerDamage(toIncreaseBy);
            }
        }
    }

    public void CheckAttack()
    {
        // Burn and expose are cleared first, so listeners to updateEffect see the zeroed values.
        GameManager.instance.currentEnemy.burnAmount = 0;
        GameManager.instance.currentEnemy.exposeAmount = 0;
        updateEffect.Raise();
    }
}
