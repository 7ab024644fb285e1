/*
 * Boon that raises the player's maximum energy by one in StartFight; EndEffect unregisters it and
 * destroys its object.
 */
using UnityEngine;

public class Energized : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartFight()
    {
        PlayerManager.instance.playerStats.maxEnergy++;
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
