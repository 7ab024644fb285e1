using UnityEngine;

public class UnkownCurse : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    /// <summary>
    /// Each city visit lowers the discount by a further 0.5, but EndEffect gives back only 0.5.
    /// </summary>
    public void EnteredCity()
    {
        PlayerManager.instance.playerStats.playerDiscount -= 0.5f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerDiscount += 0.5f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
