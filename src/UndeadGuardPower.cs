/*
 * Enemy power that, when set, shows its icon in the enemy power area and gives the enemy 100 armor
 * and a fortify effect of 99. With useLevelTwo on, it also adds a hit counter box to the enemy
 * status area. Attacked counts hits; on the fourth it resets the counter, destroys FightManager's
 * cardPlayedObj, clears cardActuallyPlayed, and adds 20 enemy armor. SetPower must run before
 * Attacked, since Attacked uses fightBoxBox.
 */
using UnityEngine;

public class UndeadGuardPower : MonoBehaviour, Ipower
{
    //Effect Element
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;


    //Level Two Additions
    public GameObject fightBox;
    public GameObject fightBoxBox;
    public int hits;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        Damager.EnemyArmor(100);
        EffectManager.instance.SetEffect("fortify", false, 99);

        if(GameManager.instance.useLevelTwo == true)
        {
            fightBoxBox = Instantiate(fightBox, FightManager.instance.enemyStatusEffectArea);
            fightBoxBox.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
            fightBoxBox.GetComponent<EffectBox>().roundCounterObj.SetActive(true);
            // The counter starts at whatever hits already holds.
            fightBoxBox.GetComponent<EffectBox>().rounds = hits;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
        }
    }
    /// <summary>
    /// Empty; all of this power's work happens in SetPower and Attacked.
    /// </summary>
    public void UpdatePower() 
    {

    }

    public void Attacked()
    {
        if(GameManager.instance.useLevelTwo == true)
        {
            hits = hits + 1;
            fightBoxBox.GetComponent<EffectBox>().rounds = hits;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
            fightBoxBox.GetComponent<EffectBox>().TriggerEffectAnimation();

            // Example: hits counts 1, 2, 3, and the fourth hit resets it to 0, so every fourth
            // attack triggers the reset.
            if(hits >= 4)
            {
                hits = 0;
                Destroy(FightManager.instance.cardPlayedObj);
                FightManager.instance.cardPlayedObj = null;
                FightManager.instance.cardActuallyPlayed = false;
                fightBoxBox.GetComponent<EffectBox>().rounds = 0;
                fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
                if(GameManager.instance.useLevelTwo == true)
                {
                    Damager.EnemyArmor(20);
                }
            }

        }
    }
}
