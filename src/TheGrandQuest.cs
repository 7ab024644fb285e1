using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Accepting puts the grand quest back into the upcoming event queue.
/// </summary>
public class TheGrandQuest : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject passedArea;

    public EventScriptableObject grandQuest;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void Continue()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, passedArea);

        // The int Random.Range upper bound is exclusive, so the quest lands at index 2, 3 or 4;
        // the queue must already hold at least 2, 3 or 4 entries for that index to be valid.
        int drop = Random.Range(2, 5);
        GameManager.instance.eventOrder.Insert(drop, grandQuest);
    }
}
