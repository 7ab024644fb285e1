/*
 * Card that lets the player swap one card in hand for the top card of the draw pile. UseCard fills
 * scrollContent with half-scale copies of every hand card not named "Recycle". Clicking a copy
 * selects or deselects it through SelectCard. The public PlaceSelectedCard discards the selection,
 * removes its object from the play area and draws a replacement. With nothing selected, it only
 * destroys this card after a short delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class Recycle : MonoBehaviour, IplayableCard
{
    //Set on card building
    public CardScriptableObject thisCard { get; set; }

    /// <summary>
    /// Parent transform for the selectable card copies built in BuildCardArea.
    /// </summary>
    public Transform scrollContent;
    public GameObject cardPrefab;
    /// <summary>
    /// Card chosen in the picker. Null means nothing is selected and the button reads "Leave".
    /// </summary>
    public CardScriptableObject selectedCard = null;
    public Button selectCardBtn;
    public Text buttonText;

    public string GetCardDescription(bool player)
    {
        string description;
        description = LocalMan.instance.ToTranslate("Recycle_card", true, 0);
        return description;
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
    
    private void BuildCardArea()
    {
        
        buttonText.text = "Leave";
        // The draw pile is refilled from discard when it is empty, before any card is picked.
        if (PlayerManager.instance.playerStats.playerDraw.Count <= 0)
        {
            FightManager.instance.DiscardToDraw();
        }
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerHand)
        {
            // Cards named "Recycle" are skipped by name, so no copy of this card can be chosen.
            if (card.cardName != "Recycle")
            {
                GameObject thisCard = Instantiate(cardPrefab, scrollContent);
                thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
                thisCard.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
                // The lambda captures this iteration's card and object, so each button selects its
                // own card.
                thisCard.GetComponent<Button>().onClick.AddListener(() => SelectCard(card, thisCard));
            }
        }
    }

    private void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // Every copy is reset to base size first, so at most one looks enlarged.
        foreach (Transform child in scrollContent)
        {
            child.localScale = new Vector3(0.5f, 0.5f, 0.5f);
        }
        // Clicking the already-selected card clears the selection and restores the "Leave" label.
        if (card == selectedCard)
        {           
            cardObject.transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
            selectedCard = null;
            buttonText.text = "Leave";
        }
        else
        {
            selectedCard = card;
            // The chosen copy grows from 0.5 to 0.6 on x and y, and z is unchanged.
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0f);
            buttonText.text = "Discard " + selectedCard.cardName;
        }
    }

    public void PlaceSelectedCard()
    {
        if (selectedCard != null)
        {
            // List.Remove takes only the first equal entry, so if the hand holds duplicates, one
            // copy leaves.
            PlayerManager.instance.playerStats.playerHand.Remove(selectedCard);
            foreach (Transform child in FightManager.instance.playArea)
            {
                // Only the first play-area object built from the selected card is destroyed.
                if (child.gameObject.GetComponent<CardBuilder>().thisCard == selectedCard)
                {
                    Destroy(child.gameObject);

                    break;
                }
            }
            // The selection goes to discard before the draw-pile check below, so a refill at that
            // point happens after the discard has grown.
            PlayerManager.instance.playerStats.playerDiscard.Add(selectedCard);
            GameObject cardObject = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            if (PlayerManager.instance.playerStats.playerDraw.Count == 0)
            {
                FightManager.instance.DiscardToDraw();
            }
            // The replacement object is built from the top of the draw pile and queued on
            // FightManager, and that same card then moves from draw to hand.
            cardObject.GetComponent<CardBuilder>().BuildCard(true, PlayerManager.instance.playerStats.playerDraw[0]);
            FightManager.instance.cardsQ.Enqueue(cardObject);
            PlayerManager.instance.playerStats.playerHand.Add(PlayerManager.instance.playerStats.playerDraw[0]);
            // Removing the element itself drops its first equal entry, which is the one at index
            // 0.
            PlayerManager.instance.playerStats.playerDraw.Remove(PlayerManager.instance.playerStats.playerDraw[0]);
            FightManager.instance.CheckAndDisableCards();
            // Destruction waits 0.1 seconds through the coroutine instead of happening at once.
            StartCoroutine(Destroy());
            
        }
        else
        {
            StartCoroutine(Destroy());
        }
    }

    /// <summary>
    /// Coroutine named Destroy. Inside it, Destroy(gameObject) resolves to Unity's Object.Destroy,
    /// because this parameterless method cannot take the argument.
    /// </summary>
    IEnumerator Destroy()
    {
        yield return new WaitForSeconds(0.1f);
        Destroy(gameObject);
    }
        public void RemoveEffect()
    {
        Destroy(gameObject);
    }
}
