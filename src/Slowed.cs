using UnityEngine;

public class Slowed : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    /// <summary>
    /// Energy and hand size are each lowered by 1 when the boon is given; a continue rebuilds this
    /// object without SetBoon, as the saved stats already hold the change. EndEffect restores them.
    /// </summary>
    public void SetBoon()
    {
        PlayerManager.instance.playerStats.maxEnergy--;
        PlayerManager.instance.playerStats.handSize--;
    }
    public void EndEffect()
    {
        PlayerManager.instance.playerStats.maxEnergy++;
        PlayerManager.instance.playerStats.handSize++;

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
