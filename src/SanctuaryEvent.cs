/*
 * Trades random cards from the player's deck for one ultra rare card of their choice. AcceptDeal
 * removes one random deck card per slot in cardsTaken and shows them. ChooseCard fills a scroll
 * list with every ultra rare card from the card database, SelectCard toggles a single highlighted
 * choice, and LeaveWithCard adds that choice to the deck. OnEnable resets the panels, selection
 * and list so each visit starts fresh.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SanctuaryEvent : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject revealArea;
    public GameObject[] cardsTaken;
    public Button accept;

    public GameObject selectArea;
    public Transform scrollContent;
    public GameObject cardPrefab;
    
    public CardScriptableObject selectedCard;
    public Button selectCardBtn;

    private void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        revealArea.SetActive(false);
        revealArea.AddComponent<CanvasGroup>();
        selectArea.SetActive(false);
        selectArea.AddComponent<CanvasGroup>();

        selectedCard = null;

        // Clears card buttons left from a previous visit; Destroy takes effect at the end of the
        // frame.
        foreach (Transform child in scrollContent)
        {
            Destroy(child.gameObject);
        }

        // The deal can be accepted only when the deck holds at least four cards.
        if (PlayerManager.instance.playerStats.playerDeck.Count < 4)
        {
            accept.interactable = false;
        }
        else
        {
            accept.interactable = true;
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void AcceptDeal()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, revealArea);

        for (int i = 0; i < cardsTaken.Length; i++)
        {
       
            // A fresh index is drawn from the shrinking deck on each pass, and int Random.Range
            // excludes the upper bound. For example, with 6 cards and 3 slots the draws come from
            // 6, then 5, then 4 cards.
            int draw = Random.Range(0, PlayerManager.instance.playerStats.playerDeck.Count);
            CardScriptableObject card = PlayerManager.instance.playerStats.playerDeck[draw];
            PlayerManager.instance.playerStats.playerDeck.Remove(card);
            cardsTaken[i].GetComponent<CardBuilder>().BuildCard(true, card);
        }
    }

    public void ChooseCard()
    {
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(revealArea, selectArea);

        selectCardBtn.interactable = false;

        foreach(CardScriptableObject card in CardManager.instance.CardDatabase.ultraRarecards)
        {
            GameObject thisCard = Instantiate(cardPrefab, scrollContent);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            // Each listener captures that iteration's card and object, so a click reports the card
            // it was built from.
            thisCard.GetComponent<Button>().onClick.AddListener(delegate { SelectCard(card, thisCard); });
        }
    }

    private void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        foreach(Transform child in scrollContent)
        {
            child.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }

        // Clicking the selected card again clears the choice and disables the select button. Any
        // other click enlarges that card to 0.6 on x and y and makes it the only choice, because
        // every card was reset to 0.5 just above.
        if(card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            selectedCard = null;
            selectCardBtn.interactable = false;
        }
        else
        {
            selectedCard = card;
            cardObject.transform.localScale = cardObject.transform.localScale + new Vector3(0.1f, 0.1f, 0);
            selectCardBtn.interactable = true;
        }
    }

    public void LeaveWithCard()
    {
        PlayerManager.instance.playerStats.playerDeck.Add(selectedCard);
        selectedCard.cardHasBeenOwned = true;
        Leave();
    }

}
