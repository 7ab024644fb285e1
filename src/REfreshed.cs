/*
 * Boon that heals the player by 30 at fight start and keeps health at or below the maximum.
 */
using UnityEngine;

public class REfreshed : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
  
    }

    public void StartOfFight()
    {
       
        Damager.PlayerHeal(30);
        // Clamp after healing: with a maximum of 100, a health of 110 is cut back to 100.
        if( PlayerManager.instance.playerStats.currentHealth > PlayerManager.instance.playerStats.maxHealth)
        {
            PlayerManager.instance.playerStats.currentHealth = PlayerManager.instance.playerStats.maxHealth;
        }
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
