/*
 * Boon component that shows an always-active status box at fight start. While that box exists,
 * each player turn start has a chance to shrink the player's hand size by one for that turn. The
 * worked flag links the two turn hooks, so EndOfPlayerTurn gives back only a reduction that
 * actually happened.
 */
using UnityEngine;

public class HauntedBoon : MonoBehaviour, Iboon
{
    public GameObject fightBox;
    public GameObject fightBoxEffect;
    public bool worked;

    public BoonScriptableObject thisboon { get; set; }

    public void SetBoon()
    {

    }

    public void StartOfFight()
    {

        fightBoxEffect = Instantiate(fightBox, FightManager.instance.playerStatusEffectArea);
        fightBoxEffect.GetComponent<EffectBox>().effectDescription.text = "Moderate chance to lower hand size by 1 for turn";
        fightBoxEffect.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        fightBoxEffect.GetComponent<EffectBox>().AlwaysActive();
        fightBoxEffect.GetComponent<EffectBox>().cardImage.sprite = thisboon.boonprite;


    }

    public void StarTofPlayerUtrn()
    {
        if (fightBoxEffect != null)
        {
            // Integer Random.Range leaves out the upper bound, so chance runs from 0 to 19. Only
            // 0, 1 and 2 pass, which is a 3 in 20 (15%) chance.
            int chance = Random.Range(0, 20);

            if (chance < 3)
            {
                worked = true;
                PlayerManager.instance.playerStats.handSize--;
            }
        }
    }

    public void EndOfPlayerTurn()
    {
        if (fightBoxEffect != null)
        {

            // Clearing the flag here keeps each reduction matched by exactly one restore.
            if (worked)
            {
                worked = false;
                PlayerManager.instance.playerStats.handSize++;

            }
        }
    }

    public void EndEffect()
    {

        BoonManager.instance.RemoveBoon(thisboon);
        Destroy(gameObject);


    }

}
