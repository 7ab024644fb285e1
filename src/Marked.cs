/*
 * SetBoon lowers the player's damage mitigation by 0.2, and EndEffect adds it back before
 * unregistering the boon and destroying the object.
 */
using UnityEngine;

public class Marked : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        PlayerManager.instance.playerStats.damageMitigation -= 0.2f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.damageMitigation += 0.2f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
