/*
 * At fight start this boon sets the regen effect with value 10; EndEffect unregisters and destroys
 * it.
 */
using UnityEngine;

public class regend : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
       
    }

    public void StartOfFight()
    {
        EffectManager.instance.SetEffect("regen", true, 10);
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
