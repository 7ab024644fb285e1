/*
 * Runs an arcana check. Continuing compares the player's Arcana with the current hex level plus 2.
 * Success shows the passed page. Failure shows the second page, where SetEffect applies the tired
 * boon and ends the event.
 */
using UnityEngine;

public class ArcaneRobbery : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject passedArea;
    public GameObject secondArea;
    public BoonScriptableObject tired;
    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        passedArea.SetActive(false);
        passedArea.AddComponent<CanvasGroup>();
        secondArea.SetActive(false);
        secondArea.AddComponent<CanvasGroup>();
    }
    public void ContinueForth()
    {
        EventManager.instance.PageTurned();
        int playerArcana = PlayerManager.instance.playerStats.playerArcana;
        // For example, a hex level of 3 gives a threshold of 5, so Arcana 5 passes and Arcana 4
        // fails.
        int hexLevel = 2 + MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (playerArcana >= hexLevel)
        {
            EventManager.instance.SwitchPages(initialArea, passedArea);
        }
        else
        {
            secondArea.SetActive(true);
            EventManager.instance.SwitchPages(initialArea, secondArea);
        }
    }

    public void SetEffect()
    {
        BoonManager.instance.SetBoon(tired);
        Leave();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

}
