/*
 * Runs a toll event. Paying 400 gold queues one follow-up event, while stealing leads to a fight
 * and, after a delay, queues another. Each choice turns from the initial page to its outcome page.
 * Both follow-ups are added to GameManager's event order, which is then shuffled so their position
 * in it is random.
 */
using System.Collections;
using System.Collections.Generic;
using ModularCardGameKit;
using UnityEngine;
using UnityEngine.UI;

public class ABusinessProposal : MonoBehaviour
{
    public GameObject initialArea;
    public Button payBtn;
    public GameObject payArea;
    public GameObject stealArea;
    public GameObject afterFightArea;

    public EnemyScriptableObject highwayMan;
    public EventScriptableObject xMarksTheSpot;
    public EventScriptableObject priceOfKarma;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        payArea.SetActive(false);
        payArea.AddComponent<CanvasGroup>();

        stealArea.SetActive(false);
        stealArea.AddComponent<CanvasGroup>();

        afterFightArea.SetActive(false);
        afterFightArea.AddComponent<CanvasGroup>();

        // The pay button is enabled only when the player holds at least 400 gold, the same amount
        // that PayGold deducts.
        if(PlayerManager.instance.playerStats.playerGold < 400)
        {
            payBtn.interactable = false;
        }
        else
        {
            payBtn.interactable = true;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void PayGold()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, payArea);
        PlayerManager.instance.playerStats.playerGold -= 400;
        PlayerManager.instance.PlayerProgress.goldSpent += 400;

        GameManager.instance.eventOrder.Add(xMarksTheSpot);
        GameManager.instance.eventOrder.Shuffle();
    }

    public void Steal()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, stealArea);
    }

    public void Fight()
    {
        EventManager.instance.EventFight(highwayMan, true, false);
        StartCoroutine(HighwayManFight());
    }

    /// <summary>
    /// The page switch and the queueing happen two seconds after EventFight is called. As a
    /// coroutine on this component, it stops if the object is disabled before then.
    /// </summary>
    IEnumerator HighwayManFight()
    {
        yield return new WaitForSeconds(2f);
        EventManager.instance.SwitchPages(stealArea, afterFightArea);

        GameManager.instance.eventOrder.Add(priceOfKarma);
        GameManager.instance.eventOrder.Shuffle();
    }
}
