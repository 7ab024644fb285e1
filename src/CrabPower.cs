/*
 * Enemy power that counts player attack cards per round on a second box in the enemy status area,
 * whose rounds field serves as the visible hit count. StartOfRound clears the count, and the third
 * attack card in one round puts the withdraw card on top of the enemy draw and animates the power
 * box. On level two the enemy also gets reinforce 8 at setup.
 */
using UnityEngine;

public class CrabPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    public GameObject fightBox;
    public GameObject fightBoxBox;

    public PowerScriptableObject thisPower;
    public CardScriptableObject withdraw;
    public int hits;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;

        hits = 0;

        fightBoxBox = Instantiate(fightBox, FightManager.instance.enemyStatusEffectArea);
        // Built with 0 so the counter starts empty, and the counter object is switched on to show
        // it.
        fightBoxBox.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
        fightBoxBox.GetComponent<EffectBox>().roundCounterObj.SetActive(true);

        //Apply level 2's effect
        if (GameManager.instance.useLevelTwo)
        {
            EffectManager.instance.SetEffect("reinforce", false, 8);
        }



    }

    public void UpdatePower()
    {

    }

    public void StartOfRound()
    {
        hits = 0;
        fightBoxBox.GetComponent<EffectBox>().rounds = 0;
        fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
    }

    public void PlayerAttacked()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            hits++;

            fightBoxBox.GetComponent<EffectBox>().rounds++;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
            fightBoxBox.GetComponent<EffectBox>().TriggerEffectAnimation();

            // Only the exact third hit inserts withdraw; a fourth or fifth hit in the same round
            // adds nothing until StartOfRound resets hits.
            if (hits == 3)
            {
                GameManager.instance.currentEnemy.enemyDraw.Insert(0, withdraw);
                box.GetComponent<EffectBox>().TriggerEffectAnimation();
            }
        }
    }
}
