/*
 * StartOfFight applies poison with amount 15 through the effect manager. EndEffect unregisters the
 * boon and destroys its object.
 */
using UnityEngine;

public class GreaterPoison : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        EffectManager.instance.SetEffect("poison", false, 15);

    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
