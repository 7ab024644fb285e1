/*
 * A card that opens a picker over the player's draw pile. UseCard fills a scroll area with
 * half-size card previews, and clicks toggle a single selection that is enlarged and named on the
 * button. PlaceSelectedCard then moves the chosen card to index 0 of the draw list after shuffling
 * the rest. The object stays alive until PlaceSelectedCard or RemoveEffect destroys it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RealForeshadow : MonoBehaviour, IplayableCard
{
    public Transform scrollContent;
    public GameObject cardPrefab;
    public CardScriptableObject thisCard { get; set; }
    public CardScriptableObject selectedCard;
    public Button selectCardBtn;
    public Text buttonText;
    public string GetCardDescription(bool player)
    {
        string value = "Choose a card from draw pile to place on top of draw pile ";
        return value;
    }

    public void UseCard(bool player)
    {
        BuildCardArea();
    }

    public int GetTotal()
    {
        return 0;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    void BuildCardArea()
    {
        // The label is Leave while nothing is chosen, because PlaceSelectedCard with no selection
        // only closes the picker.
        buttonText.text = "Leave";
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDraw)
        {
            // This local shadows the thisCard property. The lambda captures this iteration's card
            // and object, so each preview selects its own entry.
            GameObject thisCard = Instantiate(cardPrefab, scrollContent);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            thisCard.GetComponent<Button>().onClick.AddListener(() =>
            {
                SelectCard(card, thisCard);
            });
        }
    }

    void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // Every preview is reset to half size first, so at most one stays enlarged.
        foreach (Transform card2 in scrollContent)
        {
            card2.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        // Clicking the already selected card clears the selection and restores the Leave label.
        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            selectedCard = null;
            buttonText.text = "Leave";
        }
        else
        {
            selectedCard = card;
            // The increase is applied after the reset, so the chosen preview shows at 0.6 on x and
            // y while the others stay at 0.5.
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            buttonText.text = "Choose " + selectedCard.cardName;
        }


    }

    public void PlaceSelectedCard()
    {
        if (selectedCard != null)
        {
            // The card is removed before the shuffle and inserted afterwards, so only the
            // remaining cards are randomized and the chosen one still ends up first with a single
            // copy.
            PlayerManager.instance.playerStats.playerDraw.Remove(selectedCard);
            PlayerManager.instance.playerStats.playerDraw.Shuffle();
            PlayerManager.instance.playerStats.playerDraw.Insert(0, selectedCard);
        }
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
