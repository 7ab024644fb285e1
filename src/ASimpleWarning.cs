/*
 * Runs a three-page warning event. From the initial page the player either goes around, which adds
 * 3 to gameStatHexLost, or continues to a page where they can pay 300 gold or fight the bandit.
 * Each page gets a CanvasGroup on enable, and pages change through EventManager.SwitchPages.
 */
using UnityEngine;
using UnityEngine.UI;

public class ASimpleWarning : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject aroundArea;
    public GameObject continueArea;
    public Button payBtn;
    public EnemyScriptableObject bandit;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        aroundArea.SetActive(false);
        aroundArea.AddComponent<CanvasGroup>();
        continueArea.SetActive(false);
        continueArea.AddComponent<CanvasGroup>();
    }
    public void ContinueForth()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, continueArea);
        // Pay is enabled only at 300 gold or more, which matches the amount PayGold subtracts; 299
        // gold leaves it disabled.
        if (PlayerManager.instance.playerStats.playerGold < 300)
        {
            payBtn.interactable = false;
        }
        else
        {
            payBtn.interactable = true;
        }
    }

    public void GoAround()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, aroundArea);
        PlayerManager.instance.playerStats.gameStatHexLost += 3;
    }

    public void PayGold()
    {
        PlayerManager.instance.playerStats.playerGold -= 300;
        Leave();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void LeaveWithFight()
    {
        // The fight is started through EventManager, and this event object is destroyed instead of
        // being closed with Leave.
        EventManager.instance.EventFight(bandit, false, true);
        Destroy(gameObject);
    }
}
