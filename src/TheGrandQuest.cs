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
        // the index is capped at the number of queued entries, so Insert stays in range.
        int drop = Mathf.Min(Random.Range(2, 5), GameManager.instance.eventOrder.Count);
        GameManager.instance.eventOrder.Insert(drop, grandQuest);
    }
}
