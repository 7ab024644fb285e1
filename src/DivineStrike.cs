/*
 * A card that deals power-and-arcana damage and opens a selection list of the discard pile.
 * Clicking a card toggles it as the selection and updates the button text. PlaceSelectedCard moves
 * the chosen card from the discard list to index 0 of the draw list, then destroys this object
 * whether or not anything was chosen. UseCard leaves the object alive so that selection can
 * happen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DivineStrike : MonoBehaviour, IplayableCard
{
    public Transform scrollContent;
    public GameObject cardPrefab;
    public CardScriptableObject selectedCard;

    public Button selectCardBtn;
    public Text buttonText;

    private int totalValue;

    public CardScriptableObject thisCard { get; set; }


    public string GetCardDescription(bool player)
    {
        GetTotal();

        string text = "Deal " + totalValue.ToString() + " damage;" + "\nChoose a card from discard pile to place on top of draw pile";
        return text;
    }

    public void UseCard(bool player)
    {
        GetTotal();
       
        // The list is built before damage is dealt, and the object is not destroyed here because
        // PlaceSelectedCard finishes the card.
        BuildCardArea();
        Damager.EnemyDamage(totalValue);
    }

    public int GetTotal()
    {
        // For example, power 2 and arcana 1 give (2 + 1) * 6 = 18 damage.
        totalValue = (PlayerManager.instance.playerStats.playerPower + PlayerManager.instance.playerStats.playerArcana) * 6;
        return totalValue;
    }

    public int MonsterTotal()
    {
        return 0;
    }

    private void BuildCardArea()
    {
        buttonText.text = "Leave";

        // One half-scale entry is made for each discard; an empty discard pile leaves the list
        // empty with the button reading "Leave".
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDiscard)
        { 
            GameObject thisCard = Instantiate(cardPrefab, scrollContent);

            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);

            thisCard.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);

            // The lambda captures this iteration's card and card object, so each button selects
            // its own entry.
            thisCard.GetComponent<Button>().onClick.AddListener(() => SelectCard(card, thisCard));

            
        }
    }

    private void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // Every entry is first reset to base scale, so at most one appears enlarged.
        foreach (Transform cardArea in scrollContent)
        {
            cardArea.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }

        // Clicking the chosen card again clears the selection. Clicking any other card replaces
        // it. The comparison is by asset reference, so two entries built from the same asset count
        // as the same selection.
        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            selectedCard = null;
            buttonText.text = "Leave";
        }
        else
        {
            selectedCard = card;
            // After the reset above, this raises the chosen entry from 0.5 to 0.6 on x and y.
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            buttonText.text = "Choose " + selectedCard.cardName;
        }
            
        
        
    }

    public void PlaceSelectedCard()
    {
        if(selectedCard != null)
        {
            GetTotal();

            // List.Remove takes out the first matching entry, so with duplicates only one copy
            // moves to the draw pile.
            PlayerManager.instance.playerStats.playerDiscard.Remove(selectedCard);
            PlayerManager.instance.playerStats.playerDraw.Insert(0, selectedCard);
        }


        // The object is destroyed even with no selection, which is the "Leave" path.
        Destroy(gameObject);
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }

}
