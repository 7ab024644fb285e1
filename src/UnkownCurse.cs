using UnityEngine;

public class UnkownCurse : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    private float appliedDiscountPenalty;

    public void SetBoon()
    {

    }

    /// <summary>
    /// Each city visit lowers the discount by a further 0.5, and EndEffect gives back the total taken.
    /// </summary>
    public void EnteredCity()
    {
        PlayerManager.instance.playerStats.playerDiscount -= 0.5f;
        appliedDiscountPenalty += 0.5f;
    }

    public void EndEffect()
    {
        PlayerManager.instance.playerStats.playerDiscount += appliedDiscountPenalty;
        appliedDiscountPenalty = 0f;
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
