/*
 * Enemy power that counts rage from the player's attacks and spends it when the enemy plays Fury.
 * SetPower must run first: it builds the power's display in the EnemyPowerArea object, adds a
 * second box in the fight's enemy status area, and zeroes rage. GainRage then runs for each played
 * card and keeps the second box's rounds field equal to rage, so that box shows the count.
 */
using UnityEngine;

public class BehemothPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject fightBox;

    GameObject box;
    public GameObject fightBoxBox;
    public PowerScriptableObject thisPower;

    /// <summary>
    /// Rage gained from player attacks, in steps of 15.
    /// </summary>
    public int rage;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

        rage = 0;
        fightBoxBox = Instantiate(fightBox, FightManager.instance.enemyStatusEffectArea);
        fightBoxBox.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, thisPower.powerDesc);
    }

    public void UpdatePower()
    {
    }

    public void GainRage()
    {
        // It answers the enemy's cards too, for its Fury; only the player's attacks, which are not in
        // the enemy's deck, build rage.
        if (FightManager.instance.playedCard.isAttack == true && !GameManager.instance.currentEnemy.enemyDeck.Contains(FightManager.instance.playedCard))
        {
            rage += 15;
            fightBoxBox.GetComponent<EffectBox>().rounds += 15;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
            fightBoxBox.GetComponent<EffectBox>().TriggerEffectAnimation();
        }
        if(FightManager.instance.playedCard.cardName == "Fury" && GameManager.instance.currentEnemy.canAttack == true && FightManager.instance.cardPlayedObj != null)
        {
            // Damage grows by 4 per rage point, so 30 rage gives 30*4+15 = 135.
            Damager.PlayerDamage((rage * 4) + 15);
            // At level two rage is kept after Fury, so later Furies hit harder.
            if(GameManager.instance.useLevelTwo == false)
            {
                rage = 0;
                fightBoxBox.GetComponent<EffectBox>().rounds = 0;
                fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
                fightBoxBox.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }
}
