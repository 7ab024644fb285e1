/*
 * Boon that adds 0.5 damage mitigation when set and takes the same 0.5 back when ended, then
 * unregisters itself.
 */
using UnityEngine;

public class Rallied : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.damageMitigation += 0.5f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.damageMitigation -= 0.5f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
