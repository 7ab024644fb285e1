/*
 * StartOfFight lowers the player's maximum energy by one. EndEffect unregisters the boon and
 * destroys its object.
 */
using UnityEngine;

public class Tired : MonoBehaviour, Iboon
{
    public bool used;
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }
    public void StartOfFight()
    {
        PlayerManager.instance.playerStats.maxEnergy--;
    }
    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
