/*
 * StartOfFight applies poison with amount 16 through the effect manager. EndEffect unregisters the
 * boon and destroys its object.
 */
using UnityEngine;

public class LethalVenomBoon : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }
    public void StartOfFight()
    {

        EffectManager.instance.SetEffect("poison", false, 16);

    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
