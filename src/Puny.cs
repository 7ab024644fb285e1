/*
 * StartOfFight applies strengthen with amount 20 through the effect manager. EndEffect unregisters
 * the boon and destroys its object.
 */
using UnityEngine;

public class Puny : MonoBehaviour
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        EffectManager.instance.SetEffect("strengthen", false, 20);
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }
}
