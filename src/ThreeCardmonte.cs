/*
 * Runs a two-step choice over the first three cards of the player's draw list. Step one shows all
 * three. The selected card is removed from draw and put at the front of the discard list. Step two
 * shows the first two remaining draw entries, which are the other two of the original three. The
 * one selected there is built into the hand queue and moved from draw to hand. The unselected card
 * stays at the front of playerDraw. selectedCard is shared by both steps and is cleared between
 * them. With fewer than three cards in draw, only the not-enough-cards panel is shown.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using HeathenEngineering.SteamAPI;
using TMPro;

public class ThreeCardmonte : MonoBehaviour, IplayableCard
{
    #region Variables
    public Text headerText;
    /// <summary>
    /// The card currently highlighted in whichever step is active, or null when nothing is
    /// selected. The Choose buttons are enabled only while it is set.
    /// </summary>
    public CardScriptableObject selectedCard;
    public GameObject[] discardObjs;
    public GameObject discardBtnObj;
    public Button DiscardBtn;
    public Text DiscardBtnText;
    public GameObject notEnoughCards;
    public GameObject[] toHandObjs;
    public GameObject toHandBtnObj;
    public GameObject leaveBtn;
    public Button toHandBtn;
    public Text toHandBtnText;
    #endregion Variables

    #region API
    public CardScriptableObject thisCard { get; set; }
    public string GetCardDescription(bool player)
    {
        // The description is static, because this card has no stat-based value.
        string mytext = "Draw 3 cards;\nChoose one to discard, one to put into hand and one to place on top of deck;\nMust have 3 cards in draw";
        return mytext;
    }

    public void UseCard(bool player)
    {
        DiscardArea();
    }

    public int GetTotal()
    {
        //No value to calculate here
        return 0;
    }

    public int MonsterTotal()
    {
        //We dont need monster values for this card
        return 0;
    }
    #endregion API

    private void DiscardArea(){
        int numInDraw = PlayerManager.instance.playerStats.playerDraw.Count;
        // The three-card minimum matches the fixed loop below, which indexes draw[0] to draw[2].
        if(numInDraw >= 3){
            notEnoughCards.SetActive(false);
            headerText.text = "Select a card to discard";
            discardBtnObj.SetActive(true);
            toHandBtnObj.SetActive(false);
            // The leave button is offered only in this first step; ToHandArea hides it once a
            // discard is made.
            leaveBtn.SetActive(true);
            DiscardBtn.interactable = false;
            DiscardBtnText.text = "Select a card";
            foreach( GameObject item in toHandObjs){
                item.SetActive(false);
            }
            //Display the card objs
            for(int i=0; i<3; i++){
                // This local shadows the thisCard property. Because it is declared inside the loop
                // body, each lambda below captures its own card and object instead of the last
                // iteration's.
                CardScriptableObject thisCard = PlayerManager.instance.playerStats.playerDraw[i];
                GameObject thisCardObj = discardObjs[i];
                discardObjs[i].GetComponent<CardBuilder>().BuildCard(true, thisCard);
                discardObjs[i].transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                // Listeners are added, not replaced, so running DiscardArea again on the same
                // objects would stack extra click handlers.
                discardObjs[i].GetComponent<Button>().onClick.AddListener(() => SelectCard(thisCard, thisCardObj));
            }
        }else{
            toHandBtnObj.SetActive(false);
            discardBtnObj.SetActive(false);
            notEnoughCards.SetActive(true);
            foreach(GameObject item in discardObjs){
                item.SetActive(false);
            }
            foreach( GameObject item in toHandObjs){
                item.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Toggles the selection. All discard previews are first reset to 0.8 scale, then clicking the
    /// already-selected card deselects it, while any other card becomes selected and grows to 0.9
    /// on x and y.
    /// </summary>
    private void SelectCard(CardScriptableObject card, GameObject cardObject){
        foreach(GameObject item in discardObjs){
            item.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        if(card == selectedCard){
            cardObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            selectedCard = null;
            DiscardBtn.interactable = false;
            DiscardBtnText.text = "Select a card";
        }else{
            selectedCard = card;
            // The z scale stays 0.8, since only x and y are enlarged.
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            DiscardBtn.interactable = true;
            DiscardBtnText.text = "Choose " + selectedCard.cardName;
        }
    }

    public void DiscardCard(){
        if(selectedCard != null){
            // Remove drops the first matching entry. That entry lies among the first three, so the
            // other two originals move up to indices 0 and 1.
            PlayerManager.instance.playerStats.playerDraw.Remove(selectedCard);
            // Inserting at index 0 places the discarded card at the front of the discard list.
            PlayerManager.instance.playerStats.playerDiscard.Insert(0, selectedCard);
            ToHandArea();
        }
    }

    private void ToHandArea(){
        leaveBtn.SetActive(false);
        headerText.text = "Select a card to add to hand";
        discardBtnObj.SetActive(false);
        toHandBtnObj.SetActive(true);
        toHandBtn.interactable = false;
        toHandBtnText.text = "Select a card";
        // The selection is cleared so the card chosen for discard cannot carry over into the hand
        // step.
        selectedCard = null;
        foreach(GameObject item in discardObjs){
                item.SetActive(false);
            }
        foreach( GameObject item in toHandObjs){
                item.SetActive(true);
            }
        // Only two cards are built here, since one of the original three has already left the
        // draw.
        for(int i=0; i < 2; i++){
            GameObject thisCardObj = toHandObjs[i];
            CardScriptableObject thisCard = PlayerManager.instance.playerStats.playerDraw[i];
            toHandObjs[i].GetComponent<CardBuilder>().BuildCard(true, thisCard);
            toHandObjs[i].transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            toHandObjs[i].GetComponent<Button>().onClick.AddListener(() => SelectCardHand(thisCard, thisCardObj));
        }
    }

    /// <summary>
    /// Same toggle logic as SelectCard, but it drives the to-hand previews and button.
    /// </summary>
    private void SelectCardHand(CardScriptableObject card, GameObject cardObject){
        foreach(GameObject item in toHandObjs){
            item.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        }
        if(card == selectedCard){
            cardObject.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            selectedCard = null;
            toHandBtn.interactable = false;
            toHandBtnText.text = "Select a card";
        }else{
            selectedCard = card;
            cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
            toHandBtn.interactable = true;
            toHandBtnText.text = "Choose " + selectedCard.cardName;
        }
    }

    /// <summary>
    /// With a selection, it instantiates a new card object under the hand holder, enqueues it,
    /// builds it, and moves the card data from draw to hand. With no selection, it skips all of
    /// that. Either way it then refreshes card states and starts the timed teardown.
    /// </summary>
    public void CardToHand(){
        if(selectedCard != null){
            GameObject newObj = Instantiate(FightManager.instance.cardBuilder, FightManager.instance.cardHolder.transform);
            FightManager.instance.cardsQ.Enqueue(newObj);
            newObj.GetComponent<CardBuilder>().BuildCard(true, selectedCard);
            PlayerManager.instance.playerStats.playerHand.Add(selectedCard);
            // The card is removed from draw after being added to hand, so the draw front becomes
            // the card that was not picked in either step.
            PlayerManager.instance.playerStats.playerDraw.Remove(selectedCard);
        }
        FightManager.instance.CheckAndDisableCards();
        StartCoroutine(Wait());
    }

    public void RemoveEffect()
    {
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Waits 0.2 s, starts the hand re-spacing coroutine on this component, waits another 0.2 s,
    /// then destroys this object.
    /// </summary>
    IEnumerator Wait(){
        yield return new WaitForSeconds(.2f);
        StartCoroutine(FightManager.instance.CardSpacing());
        yield return new WaitForSeconds(.2f);
        Destroy(this.gameObject);
    }
}
