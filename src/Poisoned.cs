/*
 * StartOfFight applies poison with amount 8 through the effect manager. EndEffect unregisters the
 * boon and destroys its object.
 */
using UnityEngine;

public class Poisoned : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        EffectManager.instance.SetEffect("poison", false, 8);

    }



    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
