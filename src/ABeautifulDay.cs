/*
 * Runs a rest event in which continuing fully heals the player, adds to a hex-lost stat and raises
 * a shared game event.
 */
using UnityEngine;

public class ABeautifulDay : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject passedArea;

    public GameEvent restedEvent;

    /// <summary>
    /// Each time the object is enabled, only the initial page is left showing.
    /// </summary>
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
        // Healing by maxHealth brings health back to full.
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);

        PlayerManager.instance.playerStats.gameStatHexLost += 3;
        restedEvent.Raise();
    }
}
