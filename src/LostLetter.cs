/*
 * Drives a letter event: checking the body leads to a wolf fight, after which the player can
 * search the sack for gold or take the letters. Taking the letters places a follow-up event later
 * in the game's event queue.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class LostLetter : MonoBehaviour
{
    //pages
    public GameObject initialArea;
    public GameObject checkArea;
    /// <summary>
    /// Enemy asset handed to the event manager when the fight starts.
    /// </summary>
    public EnemyScriptableObject wolf;
    public GameObject victoryArea;
    public GameObject searchSack;
    public GameObject getLetter;

    //events
    public EventScriptableObject letterTwo;

    //============Events
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        checkArea.SetActive(false);
        checkArea.AddComponent<CanvasGroup>();

        victoryArea.SetActive(false);
        victoryArea.AddComponent<CanvasGroup>();

        searchSack.SetActive(false);
        searchSack.AddComponent<CanvasGroup>();

        getLetter.SetActive(false);
        getLetter.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void CheckOutbody()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, checkArea);
    }

    public void FightEnemy()
    {
        EventManager.instance.EventFight(wolf, true, false);
        // The victory page is switched in two seconds after the fight starts; the coroutine does
        // not check how the fight ended.
        StartCoroutine(WolfFight());
    }

    IEnumerator WolfFight()
    {
        yield return new WaitForSeconds(2f);
        EventManager.instance.SwitchPages(checkArea, victoryArea);
    }

    public void SeachSack()
    {
        EventManager.instance.PageTurned();
        // Both SeachSack and GetLetters switch away from the victory page, so they expect that
        // page to be the one showing.
        EventManager.instance.SwitchPages(victoryArea, searchSack);
    }

    public void GetLetters()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(victoryArea, getLetter);
    }

    public void LeaveWithGold()
    {
        PlayerManager.instance.playerStats.playerGold += 300;
        Leave();
    }

    public void LeaveWithLetter()
    {
        // The integer Range excludes Count, so the second letter lands at index 4 up to Count - 1
        // and never in the first four slots; a queue of four or fewer gets it at the end.
        int r = Random.Range(Mathf.Min(4, GameManager.instance.eventOrder.Count), GameManager.instance.eventOrder.Count);
        GameManager.instance.eventOrder.Insert(r, letterTwo);
        Leave();
    }
}
