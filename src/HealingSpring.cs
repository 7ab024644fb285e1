/*
 * Heals the player to full when the event is enabled; a player already at full health first gains
 * 6 vitality, and maxHealth is reset to vitality times five, e.g. vitality 10 becomes 16 and
 * maxHealth 80.
 */
using UnityEngine;
using UnityEngine.UI;

public class HealingSpring : MonoBehaviour
{
    public GameObject extraHealth;

    public void OnEnable()
    {
        extraHealth.SetActive(false);
        if(PlayerManager.instance.playerStats.currentHealth == PlayerManager.instance.playerStats.maxHealth)
        {
            extraHealth.SetActive(true);
            PlayerManager.instance.playerStats.playerVitality += 6;
            PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        }
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
