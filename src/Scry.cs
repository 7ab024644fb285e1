/*
 * A card that opens a picker over the draw pile. UseCard fills a scroll area with half-size
 * previews, and clicks toggle a single enlarged selection that is named on the button.
 * PlaceSelectedCard builds a hand card for the choice, moves it from draw to hand and refreshes
 * FightManager's counters. It then destroys the picker after a short delay, and until then the
 * picker stays open.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Scry : MonoBehaviour, IplayableCard
{
    public Transform scrollContent;
    public GameObject cardPrefab;
    public CardScriptableObject thisCard { get; set; }
    public CardScriptableObject selectedCard;
    public Button selectCardBtn;
    public Text buttonText;
    public string GetCardDescription(bool player)
    {
        string value = "Choose a card from draw pile to place in hand ";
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
        // Leave is the label for confirming with nothing chosen, which only closes the picker.
        buttonText.text = "Leave";
        foreach(CardScriptableObject card in PlayerManager.instance.playerStats.playerDraw)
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
        // All previews are reset to half size first, so at most one stays enlarged.
        foreach (Transform card2 in scrollContent)
        {
            card2.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        // Clicking the selected card again toggles the selection off and restores Leave.
        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            selectedCard = null;
            buttonText.text = "Leave";
        }
        else
        {
            selectedCard = card;
            // The chosen preview becomes 0.5+0.1 = 0.6 on x and y.
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            buttonText.text = "Choose " + selectedCard.cardName;
        }


    }

    public void PlaceSelectedCard()
    {
        if (selectedCard != null)
        {
            // This follows the steps of a normal draw: a card object is created under the hand
            // holder, sized, queued in cardsQ, and then built from the chosen asset.
            GameObject dragObject = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            FightManager.instance.SetInitialSize(dragObject);
            FightManager.instance.cardsQ.Enqueue(dragObject);
            dragObject.GetComponent<CardBuilder>().BuildCard(true, selectedCard);
            PlayerManager.instance.playerStats.playerHand.Add(selectedCard);
            // List.Remove drops only the first matching entry, so if the draw pile holds
            // duplicates, a single copy leaves it.
            PlayerManager.instance.playerStats.playerDraw.Remove(selectedCard);
        }
        // These refreshes also run when nothing was chosen.
        FightManager.instance.CheckAndDisableCards();
        FightManager.instance.drawAreaCardCount.text = PlayerManager.instance.playerStats.playerDraw.Count.ToString();
        StartCoroutine(WaitFor());
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

    public IEnumerator WaitFor()
    {
        // The picker is destroyed 0.2 seconds after the choice is applied.
        yield return new WaitForSeconds(0.2f);
        Destroy(this.gameObject);
    }
}
