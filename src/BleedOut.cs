/*
 * Boon component that, in StartOfFight, places an always-active status box in the player's effect
 * area with its own text and sprite. After that, each triggerPlague call takes 5 health from the
 * player. EndEffect unregisters the boon and destroys its object.
 */
using UnityEngine;

public class BleedOut : MonoBehaviour, Iboon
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
        fightBoxEffect.GetComponent<EffectBox>().effectDescription.text = "Lose 5 health every turn";
        fightBoxEffect.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        fightBoxEffect.GetComponent<EffectBox>().AlwaysActive();
        fightBoxEffect.GetComponent<EffectBox>().cardImage.sprite = thisboon.boonprite;

    }

    public void triggerPlague()
    {
        // The box reference acts as the started flag. Before StartOfFight runs, or once the box is
        // destroyed (Unity compares destroyed objects equal to null), no health is lost.
        if (fightBoxEffect != null)
        {
            PlayerManager.instance.playerStats.currentHealth -= 5;
        }
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }

}
