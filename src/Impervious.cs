/*
 * Boon that adds 0.1 damage mitigation when set and removes the same 0.1 when ended, then
 * unregisters itself.
 */
using UnityEngine;

public class Impervious : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.damageMitigation += 0.1f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.damageMitigation -= 0.1f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
