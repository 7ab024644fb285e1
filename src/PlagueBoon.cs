/*
 * Boon component that, in StartOfFight, places an always-active status box in the player's effect
 * area. After that, each triggerPlague call removes player health while the box exists. The amount
 * is 6 when the game manager's useLevelTwo flag is set and 3 otherwise. The box text is chosen
 * from the same flag, so it matches the damage as long as the flag does not change during the
 * fight.
 */
using UnityEngine;

public class PlagueBoon : MonoBehaviour, Iboon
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
        if (GameManager.instance.useLevelTwo)
        {
            fightBoxEffect.GetComponent<EffectBox>().effectDescription.text = "Suffer 6 damage at the start of player turn";
        }
        else
        {
            fightBoxEffect.GetComponent<EffectBox>().effectDescription.text = "Suffer 3 damage at the start of player turn";
        }
        fightBoxEffect.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        fightBoxEffect.GetComponent<EffectBox>().AlwaysActive();
        fightBoxEffect.GetComponent<EffectBox>().cardImage.sprite = thisboon.boonprite;

    }

    public void triggerPlague()
    {
        // Before StartOfFight runs, or once the box is destroyed, this reference compares equal to
        // null and no damage is dealt.
        if (fightBoxEffect != null)
        {
            if (GameManager.instance.useLevelTwo)
            {
                PlayerManager.instance.playerStats.currentHealth -= 6;
            }
            else
            {
                PlayerManager.instance.playerStats.currentHealth -= 3;
            }
        }
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }

}
