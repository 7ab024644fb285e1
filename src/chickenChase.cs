/*
 * Catching the chicken heals 20, caps currentHealth at maxHealth and adds 1 to gameStatHexLost;
 * leaving closes the event.
 */
using UnityEngine;

public class chickenChase : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject catchArea;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        catchArea.SetActive(false);
        catchArea.AddComponent<CanvasGroup>();
    }
    public void Catch()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, catchArea);
        Damager.PlayerHeal(20);
        // The cap keeps health at maxHealth after the heal; if healing leaves 115 of 100, health
        // is set back to 100.
        if (PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
        PlayerManager.instance.playerStats.gameStatHexLost += 1;
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
