using DG.Tweening;
using UnityEngine;

/// <summary>
/// The event screen. Each time it is shown it opens the next event of GameManager.eventOrder: the
/// event's panel prefab is instantiated under eventArea, and the panel's buttons call back here to
/// turn pages, fight and leave.
/// </summary>
public class EventManager : MonoBehaviour
{
    public static EventManager instance;

    public EventScriptableObject currentEvent;
    public GameObject currentEventObj;
    public Transform eventArea;
    public AudioClip[] pageTurns;

    [Header("Other screens")]
    public GameObject mapObject;
    public GameObject playObject;
    public GameObject cityObject;
    public GameEvent movedToCity;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// The first event of the order is taken off it, so each event comes up once unless it is put
    /// back.
    /// </summary>
    private void OnEnable()
    {
        currentEvent = GameManager.instance.eventOrder[0];
        GameManager.instance.eventOrder.RemoveAt(0);
        GameManager.instance.inEvent = true;
        PlayerManager.instance.PlayerProgress.eventsVisited++;
        UnlockManager.instance.EventPointCount();
        currentEventObj = Instantiate(currentEvent.eventObject, eventArea);
    }

    /// <summary>
    /// The pages add a CanvasGroup each time they are enabled, so every group on the shown page
    /// fades in.
    /// </summary>
    public void SwitchPages(GameObject from, GameObject to)
    {
        from.SetActive(false);
        to.SetActive(true);
        foreach (CanvasGroup group in to.GetComponents<CanvasGroup>())
        {
            group.alpha = 0;
            group.DOFade(1, 0.2f);
        }
    }

    public void PageTurned()
    {
        int random = Random.Range(0, pageTurns.Length);
        SoundManager.instance.PlaySound(pageTurns[random], 0.5f);
    }

    public void Leave()
    {
        EndEvent();
        GameManager.instance.TurnOnMainCamera();
        mapObject.SetActive(true);
    }

    /// <summary>
    /// The enemy is handed to the fight in FightManager.eventMonster before the fight object is
    /// shown. With returnToEvent the event stays open under the fight and is there again when the
    /// fight's reward screen closes (it keeps to the event while inEvent is set); otherwise the
    /// event ends here and the fight's end goes back to the map. campFight, given for the raid and
    /// outpost leaders, the bandit and the demon, becomes FightManager.fakeCamp: a camp-strength
    /// fight that is no map camp. Callers that want camp rewards set campRewards afterwards.
    /// </summary>
    public void EventFight(EnemyScriptableObject enemy, bool returnToEvent, bool campFight)
    {
        FightManager fight = playObject.GetComponent<FightManager>();
        fight.eventMonster = enemy;
        fight.fakeCamp = campFight;
        PlayerManager.instance.PlayerProgress.fightsStarted += 1;
        if (!returnToEvent)
        {
            EndEvent();
        }
        playObject.SetActive(true);
    }

    /// <summary>
    /// The tavern clears the hex's event itself before coming here.
    /// </summary>
    public void GoToMarket()
    {
        Destroy(currentEventObj);
        GameManager.instance.inEvent = false;
        gameObject.SetActive(false);
        movedToCity.Raise();
        cityObject.SetActive(true);
    }

    /// <summary>
    /// Removes the event from the hex and the screen. An event that set itself repeatable goes back
    /// at the end of the order.
    /// </summary>
    void EndEvent()
    {
        Destroy(currentEventObj);
        if (currentEvent.isRepeatable)
        {
            GameManager.instance.eventOrder.Add(currentEvent);
        }
        MapData.currentHex.GetComponent<HexInfo>().hasEvent = false;
        GameManager.instance.inEvent = false;
        gameObject.SetActive(false);
    }
}
