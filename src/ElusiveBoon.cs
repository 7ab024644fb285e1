/*
 * At fight start this boon sets the evasion effect with value 10; EndEffect unregisters and
 * destroys it.
 */
using UnityEngine;

public class ElusiveBoon : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }


    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        EffectManager.instance.SetEffect("evasion", true, 10);
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }

}
