/*
 * EndEffect sets the player's heal reduction to zero, then unregisters the boon and destroys its
 * object.
 */
using UnityEngine;

public class OmenOfDeathBoon : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.healReduction = 0;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
