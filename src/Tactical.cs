/*
 * At fight start this boon adds one to the player's hand size; EndEffect unregisters and destroys
 * it.
 */
using UnityEngine;

public class Tactical : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }


    public void SetBoon()
    {
   
    }

    public void StartFight()
    {
        PlayerManager.instance.playerStats.handSize++;
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
