/*
 * At fight start this boon adds two to the player's hand size; EndEffect unregisters and destroys
 * it.
 */
using UnityEngine;

public class Swiftboon : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartFight()
    {
        PlayerManager.instance.playerStats.handSize += 2;
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
