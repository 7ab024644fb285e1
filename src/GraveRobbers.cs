using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Grave robbers event: interrupt and fight a cultist, or let them be.
/// </summary>
public class GraveRobbers : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject fightArea;
    public EnemyScriptableObject cultist;
    public GameObject leaveArea;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        fightArea.SetActive(false);
        fightArea.AddComponent<CanvasGroup>();

        leaveArea.SetActive(false);
        leaveArea.AddComponent<CanvasGroup>();
    }

    //Move this event to a later time
    public void Resend()
    {
        //Resend this day to near the end
        int indexer = GameManager.instance.eventOrder.Count;
        // With Count n the new index is n-4 to n-2, placing the event near the end; n below 4
        // has both bounds held at 0 or above, so the index stays valid.
        indexer = UnityEngine.Random.Range(Mathf.Max(0, indexer - 4), Mathf.Max(0, indexer - 1));
        GameManager.instance.eventOrder.Insert(indexer, EventManager.instance.currentEvent);

        
    }

    //Just leave
    public void Leave()
    {
        EventManager.instance.Leave();
    }

    //Go to the page to fight the cultist
    public void Interupt()
    {
        EventManager.instance.SwitchPages(initialArea, fightArea);
    }

    //Fight the cultist
    public void Fight()
    {
        // Fighting lowers gameStatHexLost by 5 and leaving them be raises it by 5.
        PlayerManager.instance.playerStats.gameStatHexLost -= 5;
        EventManager.instance.EventFight(cultist, false, false);
        Destroy(gameObject);
    }

    //Don't fight the cultist
    public void DontDisturb()
    {
        PlayerManager.instance.playerStats.gameStatHexLost += 5;
        EventManager.instance.SwitchPages(initialArea, leaveArea);
    }
}
