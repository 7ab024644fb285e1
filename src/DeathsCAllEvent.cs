/*
 * Runs a short encounter where the player either walks away, which grants an achievement through
 * AchievmentManager before leaving, or fights the enemy held in the cultist field and sees the
 * victory page two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class DeathsCAllEvent : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject victoryArea;

    public EnemyScriptableObject cultist;

    private void OnEnable()
    {
        initialArea.SetActive(true);
        victoryArea.SetActive(false);
    }

    public void Leave()
    {
        AchievmentManager.instance.DontFearTheReaper();
        EventManager.instance.Leave();
    }

    public void FightDeath()
    {
        initialArea.SetActive(false);
        EventManager.instance.EventFight(cultist, true, false);
        StartCoroutine(CultistFight());
    }

    IEnumerator CultistFight()
    {
        yield return new WaitForSeconds(2);
        victoryArea.SetActive(true);
    }

}
