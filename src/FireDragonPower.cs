/*
 * Enemy power for the dragons with three parts. Each attack card adds bonus player damage of one
 * point per 75 gold the player holds. The end of a fight counts a dragon kill. In level two, the
 * start of the player turn adds a status chosen by the current dragon's name.
 */
using UnityEngine;

public class FireDragonPower : MonoBehaviour, Ipower
{
    public GameObject effectBox, box;
    public PowerScriptableObject thisPower;

    public int toIncreaseBy;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);

        // 300 gold gives 4 bonus damage. AttackModifier recomputes the same figure, so it follows
        // gold gained or spent during the fight.
        toIncreaseBy = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerGold / 75);

        box.GetComponent<EffectBox>().effectDescription.text = "Deal an extra " + toIncreaseBy.ToString() +" damage when attacking; Increased damage for every 75 gold the player has";

        box.name = effectBox.name;
    }
    public void UpdatePower()
    {
    }

    public void AttackModifier()
    {
        toIncreaseBy = Mathf.RoundToInt(PlayerManager.instance.playerStats.playerGold / 75);

        if (FightManager.instance.playedCard.isAttack)
        {
            // The bonus is dealt as its own Damager.PlayerDamage call, separate from the attack
            // card's damage.
            Damager.PlayerDamage(toIncreaseBy);
        }
        
    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.dragonsKilled++;
    }

    public void StartOfPlayerTurn()
    {
        if(GameManager.instance.useLevelTwo)
        {
            // Names are matched exactly; any other enemy name adds nothing.
            string name = GameManager.instance.currentEnemy.enemyName;
            if (name == "Red Dragon")
            {
                //Burn
                EffectManager.instance.SetEffect("burn", false, 10);
            }
            else if (name == "Yellow Dragon")
            {
                //Shock the Player
                EffectManager.instance.SetEffect("shock", false, 1);
            }
            else if (name == "Green Dragon")
            {
                //Poison Player
                EffectManager.instance.SetEffect("poison", false, 3);
            }
        }
        
    }
}
