/*
 * An enemy power built around armor equal to the sum of power, arcana and expertise. SetPower
 * builds the power box, names it after the prefab and sets reinforce to that sum. StartOfEnemyTurn
 * adds the same sum as armor and finds the box again by name. EndOfPlayerTurn is skipped for the
 * level-two boss; otherwise, when enemy armor is zero or less, it removes one random status effect
 * whose card has the vanguard keyword.
 */
using DG.Tweening;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class VanguardPower : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    private GameObject box;

    public PowerScriptableObject thisPower;
    public List<GameObject> effects;

    public VanguardPower()
    {
        
    }

    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("EnemyPowerArea").transform);
        box.GetComponent<EffectBox>().BuildEnemyPower(thisPower.powerImg, thisPower.powerDesc);
        // Instantiate appends (Clone) to the copy's name, so renaming it to the prefab's name is
        // what lets GameObject.Find in StartOfEnemyTurn find it.
        box.name = effectBox.name;
        box.GetComponent<EffectBox>().effectDescription.text = "Reinforce " + (GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise).ToString() + "; " +
            "If defense is destroyed by the end of player turn remove an effect from Vanguard";
        EffectManager.instance.SetEffect("reinforce", false, GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise);
    }

    public void UpdatePower()
    {

    }

    public void EndOfPlayerTurn()
    {
        if (!GameManager.instance.useLevelTwoBoss)
        {
            if (GameManager.instance.currentEnemy.enemyArmor <= 0)
            {
                foreach (Transform trans in FightManager.instance.enemyStatusEffectArea)
                {
                    // Only children that have an IplayableCard are checked, and each one's
                    // thisCard must already be set, as the UseCard methods do when a card becomes
                    // a status effect.
                    if (trans.gameObject.GetComponent<IplayableCard>() != null)
                        if (trans.gameObject.GetComponent<IplayableCard>().thisCard.cardKeywords.Contains("vanguard"))
                            effects.Add(trans.gameObject);
                }
                if (effects.Count != 0)
                {
                    // With int arguments Random.Range excludes the upper bound, so the index runs
                    // from 0 to Count − 1.
                    int rng = Random.Range(0, effects.Count);
                    effects[rng].GetComponent<IplayableCard>().RemoveEffect();
                }
            }
            // Emptying the list after every check keeps effects found in one turn out of the next
            // turn's random pick.
            effects.Clear();
        }

    }

    public void StartOfEnemyTurn()
    {
        int amount = GameManager.instance.currentEnemy.enemyPower + GameManager.instance.currentEnemy.enemyArcana + GameManager.instance.currentEnemy.enemyExpertise;
        Damager.EnemyArmor(amount);
        box = GameObject.Find(effectBox.name);
    }



}
