/*
 * Each PlayerTurnStart applies bleed with amount 10 through the effect manager and plays this
 * object's effect box animation. SetBoon writes the matching text into the shared boon asset.
 * EndEffect unregisters the boon and destroys its object.
 */
using UnityEngine;

public class ParasiticBond : MonoBehaviour, Iboon
{

    public int bleedAmount;

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {
        thisboon.boonDescription = "Parasitic Bond: Apply 10 bleed every turn; Rest at inn to remove";
    }

    public void PlayerTurnStart()
    {
        EffectManager.instance.SetEffect("bleed", false, 10);
        GetComponent<EffectBox>().TriggerEffectAnimation();
    }

    public void Shuffled()
    {

    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
