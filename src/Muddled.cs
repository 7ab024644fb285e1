/*
 * StartFight lowers the player's hand size by one. EndEffect unregisters the boon and destroys its
 * object.
 */
using UnityEngine;

public class Muddled : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartFight()
    {

        PlayerManager.instance.playerStats.handSize--;
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
