/*
 * Boon with no ongoing effect; when it ends it heals the player by their maximum health and
 * unregisters itself.
 */
using UnityEngine;

public class Replenish : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }


    public void SetBoon()
    {

    }

    public void EndEffect()
    {
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
