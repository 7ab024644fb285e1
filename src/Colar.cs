/*
 * Counts the non-potion cards the player plays in a turn and shows the count on its status box.
 * For the first two such cards it replays the card through PlayFakeCard. From the third on, it
 * turns off attacking and defending and disables every card in the play area. EndTurn restores
 * both abilities and zeroes the counter, and SetEffectBox must run first because every method
 * writes to box.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Colar : MonoBehaviour, IequipmentCard
{
    public GameObject effectBox;
    private GameObject box;
    public EquipmentScriptableObject thisItem;
    private CardScriptableObject lastCard;
    /// <summary>
    /// Non-potion cards played this turn; also the number shown on the box.
    /// </summary>
    public int cardsPlayed;
    public int test;

    public void EquipEquipment()
    {
    }

    public void RemoveEquipment()
    {
    }

    public void CheckAttack()
    {
        if (!FightManager.instance.playedCard.cardKeywords.Contains("potion"))
        {
            lastCard = FightManager.instance.playedCard;
            cardsPlayed++;

            box.GetComponent<EffectBox>().rounds = cardsPlayed;
            box.GetComponent<EffectBox>().UpdateEffect();

            // Example: the third non-potion card brings cardsPlayed to 3, so it locks play instead
            // of replaying; cards one and two were each replayed.
            if (cardsPlayed >= 3)
            {
                PlayerManager.instance.playerStats.canAttack = false;
                PlayerManager.instance.playerStats.canDefend = false;

                foreach (Transform t in FightManager.instance.playArea)
                {
                    FightManager.instance.DisableCard(t.gameObject, false);
                }
            }
            else
            {
                FightManager.instance.PlayFakeCard(FightManager.instance.playedCard);
            }
        }
    }

    private IEnumerator Play()
    {
        yield return null;
    }

    public void LastCardPlayed()
    {
        lastCard = null;
    }

    public void EndTurn()
    {
        PlayerManager.instance.playerStats.canAttack = true;
        PlayerManager.instance.playerStats.canDefend = true;
        cardsPlayed = 0;
        box.GetComponent<EffectBox>().rounds = 0;
        box.GetComponent<EffectBox>().UpdateEffect();
    }

    public void SetEffectBox()
    {
        cardsPlayed = 0;
        box = Instantiate(effectBox, FightManager.instance.playerStatusEffectArea) as GameObject;
        box.GetComponent<EffectBox>().BuildArmorBox(thisItem, true);
        box.GetComponent<EffectBox>().rounds = cardsPlayed;
        box.GetComponent<EffectBox>().UpdateEffect();
    }
}
