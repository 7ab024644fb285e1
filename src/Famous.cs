/*
 * Boon that adds 0.1 to the player's discount when set and subtracts that 0.1 when ended, then
 * unregisters itself.
 */
using UnityEngine;

public class Famous : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.playerDiscount += 0.1f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerDiscount -= 0.1f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
