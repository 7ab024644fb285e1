/*
 * Adds a bonus heal whenever the player plays a card with a heal effect: 6, 20 or 50 health for
 * power level 0, 1 or anything higher. CheckCardPlayed reads the card from
 * FightManager.playedCard, so it has to run after that field is set for the current play.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class LayOnHands : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    public GameObject box;
    PowerScriptableObject thisPower;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;

        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        // This fixed text matches only the level 0 bonus, and UpdatePower, called below,
        // overwrites it with the tier's own description.
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, false, "Healing cards heal an additional 6 health");
        box.GetComponent<EffectBox>().roundCounterObj.SetActive(false);
        box.name = effectBox.name;

        UpdatePower();
    }

    public void UpdatePower() {
        box = GameObject.Find("PowerEffectObj");
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
          box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
        }
        else if (PlayerManager.instance.playerStats.powerLevel == 1)
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
        }
        else
        {
            box.GetComponent<EffectBox>().effectDescription.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
        }
    }
    public void CheckCardPlayed()
    {
        // The bonus is applied once per card, however many heal entries its effect list holds,
        // because Contains only tests whether one is present.
        if (FightManager.instance.playedCard.cardEffects.Contains(CardEffectTypes.heal))
        {
            if (PlayerManager.instance.playerStats.powerLevel == 0)
            {
                Damager.PlayerHeal(6);
            }
            else if (PlayerManager.instance.playerStats.powerLevel == 1)
            {
                Damager.PlayerHeal(20);
            }
            else
            {
                Damager.PlayerHeal(50);
            }
        }
    }

}
