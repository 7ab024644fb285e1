/*
 * At fight start this boon sets the reinforce effect with value 20; EndEffect unregisters and
 * destroys it.
 */
using UnityEngine;

public class ReinforcedBoon : MonoBehaviour, Iboon
{
    public BoonScriptableObject thisboon { get; set; }


    public void SetBoon()
    {

    }

    public void StartOfFight()
    {
        EffectManager.instance.SetEffect("reinforce", true, 20);
    }

    public void EndEffect()
    {
        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(this.gameObject);
    }
}
