/*
 * Runs the injured traveler event across several pages. The opening page offers a potion only when
 * the player holds the matching potion card, and giving it removes that card. Using a skill lists
 * every deck card and lets the player pick one to sacrifice for a random outcome: nothing, a
 * choice among reward cards rolled by rarity, or a page of stat increases. Each final choice
 * grants its reward and leaves through the event manager.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What will the player do with an injured traveler? 
/// </summary>
public class InjuredTraveler : MonoBehaviour {

    //pages
    [Header("Basic items needed")]
    public GameObject initialScreen;
    public GameObject cardSelectScreen;
    public GameObject cardRewardCardScreen;
    public GameObject cardRewardStatScreen;
    public GameObject cardRewardFail;
    public GameObject potionRewardScreen;

    //initial screen
    [Header("Initial screen")]
    public GameObject potionButton;
    /// <summary>
    /// The potion card the player must hold for the potion option to appear, and the one removed
    /// when it is given.
    /// </summary>
    public CardScriptableObject potionCard;

    //card select screen
    [Header("card select screen")]
    public GameObject cardPrefab;
    /// <summary>
    /// Card picked on the selection page; null until a card is clicked, and null again after that
    /// card is clicked a second time.
    /// </summary>
    public CardScriptableObject selectedCard;
    public Transform scrollContent;
    public Button selectCardBtn;
    public Text selectCardText;

    //card reward screen
    [Header("card reward screen")]
    public CardDatabase cardDatabase;
    /// <summary>
    /// Fixed reward slots on the card reward page, filled by CardStatScreen and chosen through
    /// SelectREwardCard.
    /// </summary>
    public GameObject[] cardObjs;
    public CardScriptableObject selectedReward;
    public Button takeCardBtn;
    public Text takeCardBtnText;
    public List<DropRates> dropRates = new List<DropRates>();
    // Use this for initialization
    public void OnEnable()
    {
        initialScreen.SetActive(true);
        if (PlayerManager.instance.playerStats.potionDeck.Contains(potionCard))
        {
            potionButton.SetActive(true);
        }
        else
        {
            potionButton.SetActive(false);
        }
    }

    public void GivePotion()
    {
        EventManager.instance.PageTurned();
        initialScreen.SetActive(false);
        potionRewardScreen.SetActive(true);
        PlayerManager.instance.playerStats.potionDeck.Remove(potionCard);
    }

    public void UseSkill()
    {
        EventManager.instance.PageTurned();
        initialScreen.SetActive(false);
        cardSelectScreen.SetActive(true);
        selectCardBtn.interactable = false;
        selectCardText.text = "Select a card";
        // The choose button stays disabled until SelectCard records a choice, so it cannot be
        // pressed on this page without one.
        BuildCardArea();
    }

    private void BuildCardArea()
    {
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDeck)
        {
            GameObject thisCard = Instantiate(cardPrefab, scrollContent);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            // Each foreach iteration has its own card and thisCard variables, so every listener
            // passes its own card and object to SelectCard.
            thisCard.GetComponent<Button>().onClick.AddListener(() => SelectCard(card, thisCard));
        }
    }


    private void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // Every card shrinks back to half scale first, so only one card looks enlarged at a time.
        foreach (Transform tempCard in scrollContent)
        {
            tempCard.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }


        // Clicking the selected card again clears the choice; clicking another card moves the
        // choice there and grows that card from 0.5 to 0.6 on x and y.
        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            selectedCard = null;
            selectCardBtn.interactable = false;
            selectCardText.text = "Select a card";
        }
        else
        {
            selectedCard = card;
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            selectCardBtn.interactable = true;
            selectCardText.text = "Choose " + selectedCard.cardName;
        }
    }

    public void SacrificeCard()
    {
        EventManager.instance.PageTurned();
        cardSelectScreen.SetActive(false);
        // The integer range gives 0 to 4: 0 or 1 fails (2 in 5), 2 or 3 gives a card reward (2 in
        // 5), and 4 gives the stat page (1 in 5).
        int r = Random.Range(0,5);
        if (r <= 1)
        {
            cardRewardFail.SetActive(true);
        }
        else if (r <= 3)
        {
            cardRewardCardScreen.SetActive(true);
            CardStatScreen();
        }
        else
        {
            cardRewardStatScreen.SetActive(true);
        }

        // The chosen card leaves the deck whatever the roll.
        PlayerManager.instance.playerStats.playerDeck.Remove(selectedCard);
    }

    public void CardStatScreen()
    {
        //set take card button to false
        takeCardBtn.enabled = false;
        takeCardBtnText.text = "Select a card";
        //build each card
        foreach (GameObject cardObj in cardObjs)
        {
            //find the cards rarityt
            string rarity = RarityGenerator.CalculateDrop(dropRates);
            //set a random card of this rarity
            if (rarity == "common")
            {
                int c = UnityEngine.Random.Range(0, cardDatabase.commonCards.Count);
                cardObj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.commonCards[c]);
                cardObj.transform.localScale = new Vector3(.6f, .6f, .6f);
            }
            else if (rarity == "uncommon")
            {
                int c = UnityEngine.Random.Range(0, cardDatabase.uncommonCards.Count);
                cardObj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.uncommonCards[c]);
                cardObj.transform.localScale = new Vector3(.6f, .6f, .6f);
            }
            else if (rarity == "rare")
            {
                int c = UnityEngine.Random.Range(0, cardDatabase.rareCards.Count);
                cardObj.GetComponent<CardBuilder>().BuildCard(true, cardDatabase.rareCards[c]);
                cardObj.transform.localScale = new Vector3(.6f, .6f, .6f);
            }
        }
    }

    public void SelectREwardCard(GameObject selectCardObj)
    {
        foreach (GameObject cardObj in cardObjs)
        {
            cardObj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        }

        // Works the same toggle as SelectCard, but keyed on the card shown in the slot rather than
        // on the object.
        if (selectCardObj.GetComponent<CardBuilder>().thisCard == selectedReward)
        {
            takeCardBtn.enabled = false;
            selectCardObj.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            selectCardObj = null;
            selectedReward = null;
            takeCardBtnText.text = "Select a card";
        }
        else
        {
            takeCardBtn.enabled = true;
            selectedReward = selectCardObj.GetComponent<CardBuilder>().thisCard;
            selectCardObj.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            takeCardBtnText.text = "Choose " + selectedReward.cardName;
        }
    }

    public void LeaveWithCard()
    {
        PlayerManager.instance.playerStats.playerDeck.Add(selectedReward);
        selectedReward.cardHasBeenOwned = true;
        Leave();
    }

    public void AddArcana()
    {
        PlayerManager.instance.playerStats.playerArcana++;
        Leave();
    }

    public void AddExpertise()
    {
        PlayerManager.instance.playerStats.playerExpertise++;
        Leave();
    }
    public void AddPower()
    {
        PlayerManager.instance.playerStats.playerPower++;
        Leave();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
