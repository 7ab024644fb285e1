/*
 * SatrtOfFight sets the fortify effect with value 2; EndEffect unregisters the boon and destroys
 * its object.
 */
using UnityEngine;

public class Fortified : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
       
    }

    public void SatrtOfFight()
    {
        EffectManager.instance.SetEffect("fortify", true, 2);
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
