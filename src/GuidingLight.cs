/*
 * Implements a card that shows the top three cards of the player's draw pile and lets the player
 * pick one to play. UseCard fills the three slots and wires each slot's click to SelectCard, which
 * toggles a single selection and enables the confirm button. PlaceSelectedCard moves all three
 * shown cards to the discard and plays the chosen one through FightManager.PlayFakeCard. If fewer
 * than three cards remain after refilling from the discard, the slots are hidden and the button
 * only leaves.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GuidingLight : MonoBehaviour, IplayableCard
{
    public CardScriptableObject thisCard
    {
        get;
        set;
    }

    /// <summary>
    /// The build loops index three slots, so the array needs at least three entries.
    /// </summary>
    public GameObject[] cardPrefabs;
    /// <summary>
    /// Null means nothing is chosen, and the confirm button stays disabled in that state.
    /// </summary>
    public CardScriptableObject selectedCard;
    public Button selectCardBtn;
    public Text buttonText;

    public string GetCardDescription(bool player)
    {
        string effect1 = LocalMan.instance.ToTranslate("GuidingLightDesc", false, 0);
        string effect2 = LocalMan.instance.ToTranslate("Consumed", false, 0);

        string effect = effect1 + ";\n" + effect2;
        
        return effect;
    }
    public void UseCard(bool player)
    {
        selectCardBtn.interactable = false;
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
        buttonText.text = "Leave";
        selectCardBtn.interactable = false;
        if (PlayerManager.instance.playerStats.playerDraw.Count < 3)
        {
            // Refills the draw pile from the discard when it is short, then checks again because
            // both piles together may still hold fewer than three cards.
            FightManager.instance.DiscardToDraw();
        }
        if (PlayerManager.instance.playerStats.playerDraw.Count < 3)
        {
            //Disable the card objects as cards cannot be added
            for (int i = 0; i < 3; i++)
            {
                cardPrefabs[i].SetActive(false);
                selectCardBtn.interactable = true;
                buttonText.text = "Leave";
            }
        } else
        {
            //Display the top 3 cards of the draw deck for the player to select from
            for (int i = 0; i < 3; i++)
            {
                buttonText.text = "Choose a card";
                // Copied into locals inside the loop body so each click delegate captures its own
                // card and slot, not the shared index.
                var card = PlayerManager.instance.playerStats.playerDraw[i];
                var thisCard = cardPrefabs[i];
                cardPrefabs[i].GetComponent<CardBuilder>().BuildCard(true, card);
                cardPrefabs[i].transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                cardPrefabs[i].GetComponent<Button>().onClick.AddListener(delegate { SelectCard(card, thisCard); });
            }
        }
    }

    void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // Resets every slot to the base 0.8 scale so only one slot looks highlighted at a time.
        foreach (var item in cardPrefabs)
        {
            item.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }

        // Clicking the selected card again clears the selection. Clicking a different card
        // replaces the selection and grows that slot by 0.1 on x and y, to 0.9.
        if(card == selectedCard)
        {   //Unselect the current card if selected
            cardObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            selectedCard = null;
            buttonText.text = "Choose a card";
            selectCardBtn.interactable = false;
        } else
        {   //Select the card that was pressed highlight it and update the button text to display the card name
            selectedCard = card;
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            buttonText.text = "Choose " + selectedCard.cardName;
            selectCardBtn.interactable = true;
        }
    }
    public void PlaceSelectedCard()
    {
        // With fewer than three cards nothing was shown, so the card simply closes.
        if (PlayerManager.instance.playerStats.playerDraw.Count < 3)
        {
            Destroy(gameObject);
        } else
        {
            // The three shown cards are captured before removal, because removing the front entry
            // shifts the rest. All three, including the chosen one, go to the discard before the
            // selected card is played.
            List<CardScriptableObject> removed = new List<CardScriptableObject> { PlayerManager.instance.playerStats.playerDraw[0], PlayerManager.instance.playerStats.playerDraw[1], PlayerManager.instance.playerStats.playerDraw[2] };

            PlayerManager.instance.playerStats.playerDraw.Remove(removed[0]);
            PlayerManager.instance.playerStats.playerDraw.Remove(removed[1]);
            PlayerManager.instance.playerStats.playerDraw.Remove(removed[2]);

            PlayerManager.instance.playerStats.playerDiscard.Add(removed[0]);
            PlayerManager.instance.playerStats.playerDiscard.Add(removed[1]);
            PlayerManager.instance.playerStats.playerDiscard.Add(removed[2]);

            FightManager.instance.PlayFakeCard(selectedCard);

            Destroy(gameObject);
        }
    }

    public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
