/*
 * Runs the trader event, in which the player gives up one card from their deck for a new card of
 * the same rarity. UseSkill fills a scroll list with the deck, SelectCard toggles a single chosen
 * card, SacrificeCard rolls the offers and removes the chosen card, SelectREwardCard toggles one
 * offer, and LeaveWithCard adds that offer to the deck. selectedCard and selectedReward carry the
 * choices between these steps, and each button stays disabled until its choice is set.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class WanderingTrader : MonoBehaviour
{
    [Header("Basic items needed")]
    public GameObject initialScreen;
    public GameObject cardSelectScreen;
    public GameObject cardRewardCardScreen;

    [Header("card select screen")]
    public GameObject cardPrefab;
    public CardScriptableObject selectedCard;
    public Transform scrollContent;
    public Button selectCardBtn;
    public Text selectCardText;

    [Header("card reward screen")]
    public CardDatabase cardDatabase;
    public List<GameObject> cardObjs;
    public CardScriptableObject selectedReward;
    public Button takeCardBtn;
    public Text takeCardBtnText;
    public List<DropRates> dropRates = new List<DropRates>();

    /// <summary>
    /// Each enable restarts on the first screen with the two later screens hidden.
    /// </summary>
    public void OnEnable()
    {
        initialScreen.SetActive(true);
        initialScreen.AddComponent<CanvasGroup>();

        cardSelectScreen.SetActive(false);
        cardSelectScreen.AddComponent<CanvasGroup>();

        cardRewardCardScreen.SetActive(false);
        cardRewardCardScreen.AddComponent<CanvasGroup>();
    }

    public void UseSkill()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialScreen, cardSelectScreen);
        selectCardBtn.interactable = false;
        selectCardText.text = "Select a card";
        BuildCardArea();
    }

    void BuildCardArea()
    {
        // Creates one half-size button per deck card; each listener captures its own card and
        // object, because a foreach variable is new on each pass.
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDeck)
        {
            GameObject thisCard = Instantiate(cardPrefab, scrollContent);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);

            thisCard.GetComponent<Button>().onClick.AddListener(() => SelectCard(card, thisCard));
        }
    }

    void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // Every card is reset first, so at most one card looks enlarged. Clicking the selected
        // card again clears the choice and disables the button; clicking any other card selects it
        // and grows it by 0.1 in x and y, to 0.6, 0.6, 0.5.
        foreach (Transform child in scrollContent)
        {
            child.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }

        if (card == this.selectedCard)
        {
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            this.selectedCard = null;
            this.selectCardBtn.interactable = false;
            this.selectCardText.text = "Select a card";
        }
        else
        {
            this.selectedCard = card;
            cardObject.transform.localScale = cardObject.transform.localScale + new Vector3(0.1f, 0.1f, 0f);
            this.selectCardBtn.interactable = true;
            this.selectCardText.text = "Choose " + this.selectedCard.cardName;
        }
    }

    public void SacrificeCard() //next button to get rewards
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(cardSelectScreen, cardRewardCardScreen);
        // The offers are rolled first because they read the rarity of selectedCard; List.Remove
        // then takes out only the first matching entry, so a deck holding duplicates loses just
        // one copy.
        CardStatScreen();
        PlayerManager.instance.playerStats.playerDeck.Remove(selectedCard);
    }

    public void CardStatScreen()
    {
        takeCardBtn.interactable = false;
        takeCardBtnText.text = "Select a card";

        // Every offer slot gets its own random card from the list that matches the sacrificed
        // card's rarity, so two slots can show the same card. Rarities other than Common, Uncommon
        // and Rare draw from the ultra-rare list.
        foreach (GameObject obj in this.cardObjs)
        {
            string rarity = this.selectedCard.cardRarity.ToString();
            if (rarity == "Common")
            {
                int cardNum = UnityEngine.Random.Range(0, cardDatabase.commonCards.Count);
                obj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.commonCards[cardNum]);
                obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }
            else if (rarity == "Uncommon")
            {
                int cardNum = UnityEngine.Random.Range(0, cardDatabase.uncommonCards.Count);
                obj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.uncommonCards[cardNum]);
                obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }
            else if (rarity == "Rare")
            {
                int cardNum = UnityEngine.Random.Range(0, cardDatabase.rareCards.Count);
                obj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.rareCards[cardNum]);
                obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }
            else
            {
                int cardNum = UnityEngine.Random.Range(0, cardDatabase.ultraRarecards.Count);
                obj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.ultraRarecards[cardNum]);
                obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }
        }
    }

    /// <summary>
    /// Works the same toggle as SelectCard, but over the fixed offer objects at 0.6 scale. It
    /// compares the card built on the clicked object with the current reward.
    /// </summary>
    public void SelectREwardCard(GameObject selectCardObj)
    {
        foreach (GameObject obj in this.cardObjs)
        {
            obj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }

        if (selectCardObj.GetComponent<CardBuilder>().thisCard == this.selectedReward)
        {
            this.takeCardBtn.interactable = false;
            selectCardObj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            selectCardObj = null;
            this.selectedReward = null;
            this.takeCardBtnText.text = "Select a card";
        }
        else
        {
            this.takeCardBtn.interactable = true;
            this.selectedReward = selectCardObj.GetComponent<CardBuilder>().thisCard;
            selectCardObj.transform.localScale = selectCardObj.transform.localScale + new Vector3(0.1f, 0.1f, 0f);
            this.takeCardBtnText.text = "Choose " + this.selectedReward.cardName;
        }
    }

    public void LeaveWithCard()
    {
        PlayerManager.instance.playerStats.playerDeck.Add(this.selectedReward);
        // As well as joining the deck, the card object itself is flagged as having been owned.
        this.selectedReward.cardHasBeenOwned = true;

        this.Leave();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

}
