/*
 * StartOfFight applies weaken with amount 1 through the effect manager. EndEffect unregisters the
 * boon and destroys its object.
 */
using UnityEngine;

public class Injured : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        EffectManager.instance.SetEffect("weaken", false, 1);

    }



    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
