/*
 * StartOfFIght applies bolster 25 and strengthen 15 through the effect manager, each with the flag
 * set to true. EndEffect destroys the object.
 */
using UnityEngine;

public class TouchedByTheStars : MonoBehaviour, Iboon
{

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFIght()
    {
        EffectManager.instance.SetEffect("bolster", true, 25);
        EffectManager.instance.SetEffect("strengthen", true, 15);
    }

    public void EndEffect()
    {

        Destroy(gameObject);


    }
}
