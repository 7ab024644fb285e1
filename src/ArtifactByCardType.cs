/*
 * Trades a card from the deck for a random artifact, or offers vitality instead. Enabling resets
 * the pages and the selection and destroys leftover cards in the scroll list. SelectCardScreen
 * then builds a card for each deck entry, and SelectCard toggles the choice. SacrificeCard removes
 * the chosen card from the deck and rolls an artifact from itemDatabase. GainArtifact equips the
 * artifact into an empty slot or opens the equipment dialogue.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArtifactByCardType : MonoBehaviour
{
    public ItemDatabase itemDatabase;
    public GameObject initialArea;
    public GameObject cardSelectArea;
    public Transform scrollContent;
    public GameObject rewardArea;
    public GameObject cardPrefab;
    public CardScriptableObject selectedCard;
    public Button selectCardBtn;
    public EquipmentScriptableObject artifactCard;
    public GameObject artifactDisplay;
    public GameObject equipmentModal;

    private void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        cardSelectArea.SetActive(false);
        cardSelectArea.AddComponent<CanvasGroup>();
        rewardArea.SetActive(false);
        rewardArea.AddComponent<CanvasGroup>();
        selectedCard = null;
        // Clearing the list here stops cards from an earlier visit from piling up when
        // BuildCardArea adds the deck again.
        foreach(Transform card in scrollContent)
        {
            Destroy(card.gameObject);
        }
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }
    public void SelectCardScreen()
	{
        EventManager.instance.PageTurned();
        EventManager.instance.SwitchPages(initialArea, cardSelectArea);
        selectCardBtn.interactable = false;
        BuildCardArea();
	}


    private void BuildCardArea()
    {
            foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDeck)
            {
                GameObject thisObj = Instantiate(cardPrefab, scrollContent);
                thisObj.GetComponent<CardBuilder>().BuildCard(true, card);
                thisObj.transform.localScale = new Vector3(.5f, .5f, .5f);
                // The lambda captures this iteration's card and object for SelectCard.
                thisObj.GetComponent<Button>().onClick.AddListener(() => { SelectCard(card, thisObj); });
            }
    }
    void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        foreach (Transform skillCard in scrollContent)
        {
            skillCard.localScale = new Vector3(.5f, .5f, .5f  );
        }

        // Clicking the selected card again clears the selection and disables the sacrifice button.
        // Another card replaces the selection and grows from 0.5 to 0.6 scale.
        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(.5f, .5f, .5f);
            selectedCard = null;
            selectCardBtn.interactable = false;
        }
        else
        {
            selectedCard = card;
            cardObject.transform.localScale += new Vector3(.1f, .1f, 0);
            selectCardBtn.interactable = true;
        }
    }

    public void SacrificeCard()
    {
        EventManager.instance.PageTurned();

        EventManager.instance.SwitchPages(cardSelectArea, rewardArea);
        // List.Remove takes out only the first matching entry, so one copy of a duplicated card
        // leaves the deck.
        PlayerManager.instance.playerStats.playerDeck.Remove(selectedCard);
        RewardScreen();
    }


    void RewardScreen()
    {
        // The integer Random.Range excludes its upper bound, so any index in artifactDatabase can
        // be drawn.
        int itemNumber = Random.Range(0, itemDatabase.artifactDatabase.Count);
        artifactCard = itemDatabase.artifactDatabase[itemNumber];

        artifactDisplay.GetComponent<ItemCardBuilder>().BuildCard(artifactCard);
    }
    public void GainArtifact()
    {
        int slotNumber = (int)artifactCard.equipmentSlot;

        // An empty slot is equipped directly and the event closes. An occupied slot opens the
        // dialogue and leaves the event open.
        if (PlayerManager.instance.playerStats.playerEquipment[slotNumber] == null)
        {
            EquipmentManager.instance.EquipItem(artifactCard);
            Leave();
        }
        else
        {
            GameObject thisObj = Instantiate(equipmentModal);
            thisObj.GetComponent<EquipDialogue>().BuildDialogue(artifactCard, 0, "event");
        }
    }

    public void TakeHealth()
    { 
        PlayerManager.instance.playerStats.playerVitality += 5;
        // Max health is recomputed as five times vitality, so +5 vitality raises it by 25, and the
        // next line heals that same 25.
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(25);
        Leave();
    }
}
