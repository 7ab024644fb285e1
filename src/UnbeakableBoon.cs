/*
 * At fight start this boon sets the fortify effect with value 3; EndEffect unregisters and
 * destroys it.
 */
using UnityEngine;

public class UnbeakableBoon : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }


    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        EffectManager.instance.SetEffect("fortify", true, 3);
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
