/*
 * Enemy power that counts player attacks in hits and shows the count on a status box it creates in
 * the enemy status area. On the fourth hit it resets the count and cancels the card being played.
 * SetPower must run before PlayerAttacked, because it creates fightBoxBox, which PlayerAttacked
 * updates.
 */
using UnityEngine;

public class RenegadeMagePower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    public GameObject fightBox;
    public GameObject fightBoxBox;
    public PowerScriptableObject thisPower;

    public int hits;

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        box.name = effectBox.name;
        hits = 0;
        fightBoxBox = Instantiate(fightBox, FightManager.instance.enemyStatusEffectArea);
        // The box's rounds field is used as the hit display, so rounds is written from hits rather
        // than from a turn count.
        fightBoxBox.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0,true, thisPower.powerDesc);
        fightBoxBox.GetComponent<EffectBox>().roundCounterObj.SetActive(true);
        fightBoxBox.GetComponent<EffectBox>().rounds = hits;
        fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
    }

    public void UpdatePower()
    {

    }

    #region playerHit
    public void PlayerAttacked()
    {
        hits++;
        fightBoxBox.GetComponent<EffectBox>().rounds = hits;
        fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
        fightBoxBox.GetComponent<EffectBox>().TriggerEffectAnimation();
        // Hits 1 to 3 only update the display. On hit 4, the played card object is destroyed and
        // FightManager is told no card was actually played. With useLevelTwo set, the enemy also
        // gains 20 armor.
        if (hits >= 4)
        {
            hits = 0;
            Destroy(FightManager.instance.cardPlayedObj);
            FightManager.instance.cardPlayedObj = null;
            FightManager.instance.cardActuallyPlayed = false;
            fightBoxBox.GetComponent<EffectBox>().rounds = 0;
            fightBoxBox.GetComponent<EffectBox>().UpdateEffect();
            if (GameManager.instance.useLevelTwo)
            {
                Damager.EnemyArmor(20);
            }
        }
    }
    #endregion
}
