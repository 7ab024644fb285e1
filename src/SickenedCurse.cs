/*
 * Boon component that, in StartOfFight, shows an always-active status box in the player's effect
 * area with this boon's sprite. Each later triggerPlague call applies poison with amount 8 while
 * that box exists. EndEffect unregisters the boon and destroys its object.
 */
using UnityEngine;

public class SickenedCurse : MonoBehaviour, Iboon
{
    public GameObject fightBox;
    public GameObject fightBoxEffect;

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        fightBoxEffect = Instantiate(fightBox, FightManager.instance.playerStatusEffectArea);
        fightBoxEffect.GetComponent<EffectBox>().effectDescription.text = "Gain 8 poison every turn";
        fightBoxEffect.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        fightBoxEffect.GetComponent<EffectBox>().AlwaysActive();
        fightBoxEffect.GetComponent<EffectBox>().cardImage.sprite = thisboon.boonprite;


    }

    public void triggerPlague()
    {
        if (fightBoxEffect != null)
        {
            EffectManager.instance.SetEffect("poison", false, 8);
        }
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);
    }
}
