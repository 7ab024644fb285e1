/*
 * Lists every potion in the player's potion deck as a clickable card so the player can pick one to
 * remove. Selecting a card enlarges it and enables the select button. RemoveCard deletes that
 * potion and clears the modalOpen flag of the rule that opened the modal. During a fight it
 * reopens the fight's potion modal, and it always destroys this modal.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PotionModal : MonoBehaviour
{
    public Transform contentHolder;
    public GameObject potionPrefab;
    public Button SelectBtn;
    public GameObject parentObj;

    public CardScriptableObject potionSelected;
    public GameObject selectedPotionObj;
    public Text SelectBtnText;

    public void BuildThis(GameObject parent)
    {
        // The button stays disabled until a potion is selected, so the button cannot trigger
        // RemoveCard with nothing chosen.
        SelectBtn.interactable = false;
        parentObj = parent;

        foreach (CardScriptableObject potion in PlayerManager.instance.playerStats.potionDeck)
        {
            GameObject go = Instantiate(potionPrefab, contentHolder);
            go.GetComponent<CardBuilder>().BuildCard(true, potion);
            go.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            go.GetComponent<Button>().onClick.AddListener(() => { SelectPotionCard(potion, go); });
        }
    }

    private void SelectPotionCard(CardScriptableObject card, GameObject cardObject)
    {
        // Clicking the already selected card again deselects it.
        if (selectedPotionObj == cardObject)
        {
            //return back to normal
            foreach (Transform potion in contentHolder)
            {
                potion.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }

            selectedPotionObj = null;
            potionSelected = null;
            SelectBtnText.text = "Select a potion";
            SelectBtn.interactable = false;
        }
        else
        {
            foreach (Transform potion in contentHolder)
            {
                potion.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            }

            selectedPotionObj = cardObject;
            potionSelected = card;
            // Adds 0.1 on x and y only, so a selected card's scale is 0.7, 0.7, 0.6.
            cardObject.transform.localScale = cardObject.transform.localScale + new Vector3(0.1f, 0.1f, 0f);
            SelectBtnText.text = "Remove " + card.cardName;
            SelectBtn.interactable = true;
        }
    }

    public void RemoveCard()
    {
        PlayerManager.instance.playerStats.potionDeck.Remove(potionSelected);

        if (!GameManager.instance.trialGame)
        {
            parentObj.GetComponent<sixOdRule>().modalOpen = false;
            GameManager.instance.inMenu = false;
        }
        else
        {
            // In trial games the owner is found by its clone's object name instead of through
            // parentObj.
            GameObject.Find("PotionExplosion(Clone)").GetComponent<PotionExplosion>().modalOpen = false;
            GameManager.instance.inMenu = false;
        }
        

        if (GameManager.instance.inFight)
        {
            FightManager.instance.OpenPotionModal();
        }
        

        Destroy(this.gameObject);
    }
}
