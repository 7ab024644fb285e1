/*
 * An enemy power that randomizes the player's energy on each enemy turn. SetPower records the
 * player's max energy as a baseline. Each EndofMonsterTurn rolls a value from 1 to that baseline
 * and makes it both the max and the current energy, and EndOfFight restores the baseline. With
 * level two, the rolled energy adds up in consumedEnergy and is shown on a status box; once the
 * sum reaches 8, a manaStorm card goes on top of the enemy draw pile and the count resets.
 */
using GameEvents;
using UnityEngine;

public class OrcMagePower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    public PowerScriptableObject thisPower;
    public int initialEnergy;
    public int consumedEnergy;
    public GameObject fightBox;
    public GameObject fightBoxBox;
    public CardScriptableObject manaStorm;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // This must be read before any turn end changes maxEnergy, because later turns overwrite
        // it.
        initialEnergy = PlayerManager.instance.playerStats.maxEnergy;
        box.name = effectBox.name;

        consumedEnergy = 0;

        if (GameManager.instance.useLevelTwo)
        {
            // The status box is created only with level two, and EndofMonsterTurn touches
            // fightBoxBox only in that mode.
            fightBoxBox = Instantiate(fightBox, FightManager.instance.enemyStatusEffectArea);
            fightBoxBox.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
            fightBoxBox.GetComponent<EffectBox>().roundCounterObj.SetActive(true);
            fightBoxBox.GetComponent<EffectBox>().rounds = consumedEnergy;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
        }
    }

    public void UpdatePower()
    {

    }

    public void EndofMonsterTurn()
    {
        PlayerManager.instance.playerStats.maxEnergy = initialEnergy;
        // Random.Range with int arguments excludes the upper bound, so the + 1 makes the roll run
        // from 1 to initialEnergy inclusive. With 3 energy the roll is 1, 2 or 3.
        int tempEnergy = Random.Range(1, initialEnergy + 1);
        consumedEnergy += tempEnergy;
        PlayerManager.instance.playerStats.maxEnergy = tempEnergy;
        PlayerManager.instance.playerStats.currentEnergy = tempEnergy;
        if(PlayerManager.instance.playerStats.maxEnergy <= 0)
        {
            PlayerManager.instance.playerStats.maxEnergy = 1;
        }

        if (GameManager.instance.useLevelTwo)
        {
            // With rolls of 3, 2 and 3, the count reaches 8 on the third turn. The card is
            // inserted at index 0 so it is drawn next, and the counter restarts at 0, discarding
            // any excess above 8.
            if(consumedEnergy >= 8)
            {
                GameManager.instance.currentEnemy.enemyDraw.Insert(0, manaStorm);
                consumedEnergy = 0;
            }
            fightBoxBox.GetComponent<EffectBox>().rounds = consumedEnergy;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();

            fightBoxBox.GetComponent<EffectBox>().TriggerEffectAnimation();
        }



    }

    public void EndOfFight()
    {
        PlayerManager.instance.playerStats.maxEnergy = initialEnergy;
    }
}
