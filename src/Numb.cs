/*
 * Boon that adds 0.1 damage mitigation when set and takes that 0.1 back when ended, then
 * unregisters itself.
 */
using UnityEngine;

public class Numb : MonoBehaviour, Iboon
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
