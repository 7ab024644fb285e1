/*
 * Gives the player one extra card on the first player turn of each fight, choosing the card asset
 * by power level, and withdraws it according to what is played. The used flag drives the cycle:
 * StartOfFight clears it, StartOfPlayerturn deals the card only while it is clear, and
 * EndOfPlayerTurn sets it. As a result the card is dealt at most once per fight, and StartOfFight
 * must run before the first turn.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class LoadedDeck : MonoBehaviour, Ipower
{
    public GameObject effectBox;
    GameObject box;
    PowerScriptableObject thisPower;
    public CardScriptableObject loadeddeck;
    public CardScriptableObject loadeddeckTwo;
    public CardScriptableObject loadeddeckThree;
    public GameObject card;
    public bool used;
    public void SetPower(PowerScriptableObject power)
    {
        thisPower = power;
        box = Instantiate(effectBox, GameObject.Find("PowerEffectHolder").transform);
        box.GetComponent<EffectBox>().BuildPowerBox(thisPower.powerImg, 0, true, thisPower.powerDesc);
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

    public void StartOfFight()
    {
        used = false;
    }

    public void StartOfPlayerturn()
    {
        if (!used)
        {
            card = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            FightManager.instance.SetInitialSize(card);
            FightManager.instance.cardsQ.Enqueue(card);

            // Level 0 deals loadeddeck and the top tier deals loadeddeckTwo. The asset is also
            // added to playerHand so the hand list matches the built card.
            if (PlayerManager.instance.playerStats.powerLevel == 0)
            {
                card.GetComponent<CardBuilder>().BuildCard(true, loadeddeck);
                // The fixed name lets PlayerPlayedCard find this object later with GameObject.Find
                // and destroy it.
                card.name = "LoadedDeckCard";
                PlayerManager.instance.playerStats.playerHand.Add(loadeddeck);
            }
            else if (PlayerManager.instance.playerStats.powerLevel == 1)
            {
                card.GetComponent<CardBuilder>().BuildCard(true, loadeddeckThree);
                card.name = "LoadedDeckCard";
                PlayerManager.instance.playerStats.playerHand.Add(loadeddeckThree);
            }
            else
            {
                card.GetComponent<CardBuilder>().BuildCard(true, loadeddeckTwo);
                card.name = "LoadedDeckCard";
                PlayerManager.instance.playerStats.playerHand.Add(loadeddeckTwo);
            }
           
        }
    }

    public void PlayerPlayedCard()
    {
        if (!used)
        {
            if (PlayerManager.instance.playerStats.powerLevel == 0)
            {
                // At level 0 the first card played ends the offer. If it is the dealt card, its
                // asset is taken out of the hand, discard and draw lists so it does not stay in
                // the deck; otherwise the unplayed card object is destroyed and removed from the
                // hand.
                if (FightManager.instance.playedCard.cardName == "Loaded Deck")
                {
                    PlayerManager.instance.playerStats.playerHand.Remove(loadeddeck);
                    PlayerManager.instance.playerStats.playerDiscard.Remove(loadeddeck);
                    PlayerManager.instance.playerStats.playerDraw.Remove(loadeddeck);
                }
                else
                {
                    card = GameObject.Find("LoadedDeckCard");
                    PlayerManager.instance.playerStats.playerHand.Remove(loadeddeck);
                    Destroy(card);
                }
                used = true;
            }
            else if (PlayerManager.instance.playerStats.powerLevel == 1)
            {
                // At level 1 the offer stays open through other plays and closes only when "Loaded
                // Deck II" itself is played.
                if (FightManager.instance.playedCard.cardName == "Loaded Deck II")
                {
                    // This branch removes loadeddeckThree, the card level 1 handed out.
                    PlayerManager.instance.playerStats.playerHand.Remove(loadeddeckThree);
                    PlayerManager.instance.playerStats.playerDiscard.Remove(loadeddeckThree);
                    PlayerManager.instance.playerStats.playerDraw.Remove(loadeddeckThree);
                    used = true;
                }

            }
            else
            {
                // At the top tier, any play marks the power used without removing the dealt card.
                used = true;
            }
        }
    }

    public void EndOfPlayerTurn()
    {
        // Closes the offer at turn end even if nothing was played, which keeps later turns from
        // dealing another card.
        used = true;
    }
  


}
