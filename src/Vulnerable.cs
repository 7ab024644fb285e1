/*
 * Boon that lowers damage mitigation by 0.1 when set and restores that 0.1 when ended, then
 * unregisters itself.
 */
using UnityEngine;

public class Vulnerable : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }


    public void SetBoon()
    {
        PlayerManager.instance.playerStats.damageMitigation -= 0.1f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.damageMitigation += 0.1f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
