/*
 * StartFight lowers the player's maximum energy and hand size by one each. It skips a stat that is
 * already at zero, so neither goes negative. EndEffect unregisters the boon and destroys its
 * object.
 */
using UnityEngine;

public class Exhausted : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartFight()
    {
        if (PlayerManager.instance.playerStats.maxEnergy > 0)
        {
            PlayerManager.instance.playerStats.maxEnergy--;
        }
        if (PlayerManager.instance.playerStats.handSize > 0)
        {
            PlayerManager.instance.playerStats.handSize--;
        }
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
