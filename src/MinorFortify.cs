/*
 * At fight start this boon sets the fortify effect with value 45; EndEffect unregisters and
 * destroys it.
 */
using UnityEngine;

public class MinorFortify : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        EffectManager.instance.SetEffect("fortify", true, 45);
    }
    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
