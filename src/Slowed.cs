using UnityEngine;

public class Slowed : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    /// <summary>
    /// Unity calls Start once, so energy and hand size are each lowered by 1 for the life of this
    /// object. EndEffect does not restore them.
    /// </summary>
    public void Start()
    {
        PlayerManager.instance.playerStats.maxEnergy--;
        PlayerManager.instance.playerStats.handSize--;
    }
    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
