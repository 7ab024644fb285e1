/*
 * Boon component that, in StartOfFight, shows an always-active status box in the player's effect
 * area with this boon's sprite. Each later triggerPlague call takes 5 health from the player.
 * EndEffect unregisters the boon and destroys its object.
 */
using UnityEngine;

public class DeathPlague : MonoBehaviour, Iboon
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

        fightBoxEffect.GetComponent<EffectBox>().effectDescription.text = "Suffer 5 damage at the start of player turn";
        fightBoxEffect.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        fightBoxEffect.GetComponent<EffectBox>().AlwaysActive();
        fightBoxEffect.GetComponent<EffectBox>().cardImage.sprite = thisboon.boonprite;


    }

    public void triggerPlague()
    {
        // Damage is only dealt once StartOfFight has created the box and while it still exists,
        // since a destroyed Unity object compares equal to null.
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
