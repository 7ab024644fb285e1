/*
 * Boon that adds 0.25 to the player's discount when set and subtracts that 0.25 when ended, then
 * unregisters itself.
 */
using UnityEngine;

public class Renowned : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.playerDiscount += 0.25f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerDiscount -= 0.25f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
