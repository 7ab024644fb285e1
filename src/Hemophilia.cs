/*
 * Whenever CheckEnemyAttack finds that the fight manager's played card is an attack, it applies
 * bleed with amount 1. EndEffect destroys the object.
 */
using UnityEngine;

public class Hemophilia : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void CheckEnemyAttack()
    {
        if (FightManager.instance.playedCard.isAttack)
        {
            EffectManager.instance.SetEffect("bleed", false, 1);
        }
    }



    public void EndEffect()
    {

        Destroy(gameObject);


    }
}
