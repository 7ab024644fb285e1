/*
 * Event panel flow in three stages. Entering shows the initial panel, Disrupt swaps to the disrupt
 * panel, and FightCultist starts a cultist fight and swaps to the victory panel two seconds later.
 * victoryLeave counts one more destroyed church, lowers gameStatHexLost by 5 but not below 0, and
 * leaves the event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CursedCastle : MonoBehaviour
{
    //PanelObjects
    public GameObject initialArea;
    public GameObject disruptArea;
    public GameObject victoryArea;

    //Random Encounter 1 Elements
    public EnemyScriptableObject cultist;

    /// <summary>
    /// Runs on every activation, so re-entering the event always starts at the initial panel.
    /// </summary>
    private void OnEnable()
    {
        initialArea.SetActive(true);
        disruptArea.SetActive(false);
        victoryArea.SetActive(false);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Disrupt()
    {
        initialArea.SetActive(false);
        disruptArea.SetActive(true);
    }
    public void FightCultist()
    {
        EventManager.instance.EventFight(cultist, true, false);
        StartCoroutine(CultistFight());
    }
    IEnumerator CultistFight()
    {
        // The swap waits a fixed two seconds; nothing here checks how the fight ended.
        yield return new WaitForSeconds(2f);
        disruptArea.SetActive(false);
        victoryArea.SetActive(true);
    }
    public void victoryLeave()
    {
        PlayerManager.instance.playerStats.churchesDestroyed = PlayerManager.instance.playerStats.churchesDestroyed + 1;
        PlayerManager.instance.playerStats.gameStatHexLost = PlayerManager.instance.playerStats.gameStatHexLost - 5;

        // Example: gameStatHexLost 3 drops to -2 and is clamped to 0.
        if (PlayerManager.instance.playerStats.gameStatHexLost < 0)
        {
            PlayerManager.instance.playerStats.gameStatHexLost = 0;
        }

        Leave();
    }
}
