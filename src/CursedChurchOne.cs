/*
 * Runs a church encounter with three pages: a start page, a disrupt page and a victory page. The
 * player can leave, requeue the event later in GameManager's event order, or disrupt the church
 * and fight a cultist. Once the fight is started, a coroutine brings up the victory page. Leaving
 * from there records the destroyed church, lowers the hex counter and queues two follow-up events.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class CursedChurchOne : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject disruptArea;
    public GameObject victoryArea;

    public EnemyScriptableObject cultist;
    public EventScriptableObject churchTwo;
    public EventScriptableObject knifeInTheDark;

    private void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        disruptArea.SetActive(false);
        disruptArea.AddComponent<CanvasGroup>();
        victoryArea.SetActive(false);
        victoryArea.AddComponent<CanvasGroup>();
    }

    public void Resend()
    {
        // Reinserts this event near the end of the queue: with 10 events, the index is 6, 7 or 8,
        // since the upper bound is exclusive. A queue under 4 events has its bounds held at 0 or above.
        int numOfEvents = GameManager.instance.eventOrder.Count;
        numOfEvents = Random.Range(Mathf.Max(0, numOfEvents-4), Mathf.Max(0, numOfEvents-1));
        GameManager.instance.eventOrder.Insert(numOfEvents, EventManager.instance.currentEvent);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Disrupt()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, disruptArea);
    }

    public void FightCultist()
    {
        EventManager.instance.EventFight(cultist, true, false);

        StartCoroutine(CultistFight());
    }

    /// <summary>
    /// Waits two seconds after the fight is launched, then replaces the disrupt page with the
    /// victory page.
    /// </summary>
    IEnumerator CultistFight()
    {
        yield return new WaitForSeconds(2);
        disruptArea.SetActive(false);
        victoryArea.SetActive(true);
    }

    public void victoryLeave()
    {
        PlayerManager.instance.playerStats.churchesDestroyed += 1;
        // Hex lost is reduced by 5 but clamped at zero, so 3 becomes 0 rather than -2.
        PlayerManager.instance.playerStats.gameStatHexLost -= 5;
        if(PlayerManager.instance.playerStats.gameStatHexLost < 0)
        {
            PlayerManager.instance.playerStats.gameStatHexLost = 0;
        }

        // The two follow-up events are appended, and then Shuffle is called on the whole queue
        // rather than leaving them at the end.
        GameManager.instance.eventOrder.Add(churchTwo);
        GameManager.instance.eventOrder.Add(knifeInTheDark);
        GameManager.instance.eventOrder.Shuffle();
        Leave();
    }
}
