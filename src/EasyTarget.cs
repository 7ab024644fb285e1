/*
 * StartOfFight applies critical with amount 10 through the effect manager. EndEffect unregisters
 * the boon and destroys its object.
 */
using UnityEngine;

public class EasyTarget : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        EffectManager.instance.SetEffect("critical", false, 10);
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
