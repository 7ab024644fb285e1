/*
 * Runs a three-card guessing game for gold. ApproachTable enables each wager button only when the
 * player's gold covers it; AcceptBet records the wager, takes one random card out of the player's
 * deck and places it in one random slot, with random deck cards in the others. SelectCard toggles
 * a single highlighted pick, and ChooseCard returns the taken card to the deck and then pays or
 * charges the wager. The bet, stolen card and picked card are held in fields between these calls,
 * so they must run in that order.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Gambler : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject initialAreaTwo;

    public GameObject GameArea;

    //select between 100 200 and 300
    //once clicked set the bet amount and create the cards
    public Button oneHundred;
    public Button twoHundred;
    public Button threeHunded;
    int bet;

    //index of stolen card
    int isStolen;

    //select a card
    public GameObject[] cards;

    //if correct gain bet if wrong lose bet
    public CardScriptableObject touchedCard;
    public CardScriptableObject stolenCard;
    public Button chooseButton;
    public Text chooseBtntxt;
    public Text gameWager;

    //Result
    public GameObject lossArea;
    public Text gameWonText;

    public GameObject wonArea;
    public Text gameLostText;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();

        initialAreaTwo.SetActive(false);
        initialAreaTwo.AddComponent<CanvasGroup>();

        GameArea.SetActive(false);
        GameArea.AddComponent<CanvasGroup>();

        lossArea.SetActive(false);
        lossArea.AddComponent<CanvasGroup>();

        wonArea.SetActive(false);
        wonArea.AddComponent<CanvasGroup>();
    }

    //Set the amount you are betting
    public void ApproachTable()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, initialAreaTwo);
        // Each button needs gold at least equal to its wager: with 250 gold the 100 and 200
        // buttons work and the 300 one does not.
        if(PlayerManager.instance.playerStats.playerGold < 100)
        {
            oneHundred.interactable = false;
        }
        else
        {
            oneHundred.interactable = true;
        }

        if (PlayerManager.instance.playerStats.playerGold < 200)
        {
            twoHundred.interactable = false;
        }
        else
        {
            twoHundred.interactable = true;
        }

        if (PlayerManager.instance.playerStats.playerGold < 300)
        {
            threeHunded.interactable = false;
        }
        else
        {
            threeHunded.interactable = true;
        }
    }

    //Tell the amount and create deck
    public void AcceptBet(int amount)
    {
        EventManager.instance.PageTurned();
        bet = amount;
        gameWager.text = bet.ToString();
        EventManager.instance.SwitchPages(initialAreaTwo, GameArea);


        //cards index
        //pull one from player
        int playerRandom = UnityEngine.Random.Range(0, PlayerManager.instance.playerStats.playerDeck.Count);
        stolenCard = PlayerManager.instance.playerStats.playerDeck[playerRandom];
        // The card is removed before the other slots are filled, so those draws come only from the
        // rest of the deck; ChooseCard adds it back.
        PlayerManager.instance.playerStats.playerDeck.Remove(stolenCard);


        //Present the hand
        isStolen = UnityEngine.Random.Range(0, 3);
        int cardPlace = 0;
        foreach (GameObject card in cards)
        {
            if(cardPlace == isStolen)
            {
                card.GetComponent<CardBuilder>().BuildCard(true, stolenCard);
            }
            else
            {
                int randomCard = UnityEngine.Random.Range(0, PlayerManager.instance.playerStats.playerDeck.Count);
                CardScriptableObject thisCard = PlayerManager.instance.playerStats.playerDeck[randomCard];
                card.GetComponent<CardBuilder>().BuildCard(true, thisCard);
            }
            cardPlace++;
        }

        chooseButton.interactable = false;
        chooseBtntxt.text = "Select a card";
    }

    //Pick the card you want to check
    public void SelectCard(GameObject selectCard)
    {
        foreach (GameObject card in cards)
        {
            // Every card is reset to the base 0.7 scale first, so at most one card shows the
            // enlarged highlight.
            card.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }

        CardScriptableObject thisCard = selectCard.GetComponent<CardBuilder>().thisCard;
        // Cards are compared as assets: clicking the current pick again clears it and disables the
        // choose button, while any other card grows by 0.1 and becomes the pick.
        if(touchedCard == thisCard)
        {
            selectCard.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
            touchedCard = null;
            chooseButton.interactable = false;
            chooseBtntxt.text = "Select a card";
        }
        else
        {
            selectCard.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            touchedCard = thisCard;
            chooseButton.interactable = true;
            chooseBtntxt.text = "Choose " + touchedCard.cardName;
        }
    }
    //Choose the card you want to see if it is correct
    public void ChooseCard()
    {
        EventManager.instance.PageTurned();
        // The stolen card goes back into the deck before the outcome, whichever way the guess
        // goes.
        PlayerManager.instance.playerStats.playerDeck.Add(stolenCard);
        // A 200 bet that matches the stolen card adds 200 gold and 200 goldEarned; a miss
        // subtracts 200 gold and adds 200 goldSpent.
        if(touchedCard == stolenCard)
        {
            EventManager.instance.SwitchPages(GameArea, wonArea);
            PlayerManager.instance.playerStats.playerGold += bet;
            PlayerManager.instance.PlayerProgress.goldEarned += bet;
            gameWonText.text = bet.ToString();
        }
        else
        {
            EventManager.instance.SwitchPages(GameArea, lossArea);
            PlayerManager.instance.playerStats.playerGold -= bet;
            PlayerManager.instance.PlayerProgress.goldSpent += bet;
            gameLostText.text = bet.ToString();
        }
    }

    //Leave back to managing events
    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
