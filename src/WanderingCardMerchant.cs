/*
 * Sells one random card. ViewCard rolls a card and a price into fields, shows them, and enables
 * buying only when the player has enough gold. PurchaseCard then adds that card to the deck and
 * charges the stored price.
 */
using UnityEngine;
using UnityEngine.UI;

public class WanderingCardMerchant : MonoBehaviour
{
    public CardDatabase CardDatabase;

    public GameObject initialArea;
    public GameObject cardArea;
    CardScriptableObject thisCard;
    public GameObject cardHolder;
    int price;
    public Text priceText;
    public Button purchaseButton;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        cardArea.SetActive(false);
        cardArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void ViewCard()
    {
        EventManager.instance.PageTurned();
        GetCard();
        EventManager.instance.SwitchPages(initialArea, cardArea);
        cardHolder.GetComponent<CardBuilder>().BuildCard(true, thisCard);
        priceText.text = price.ToString();

        if(PlayerManager.instance.playerStats.playerGold < price)
        {
            purchaseButton.interactable = false;
        }
        else
        {
            purchaseButton.interactable = true;
        }
    }

    private void GetCard()
    {
        // Gives 0, 1 or 2: a 0 picks from the ultra rare cards (one in three), otherwise the card
        // comes from the rare cards.
        int rarity = Random.Range(0, 3);
        int item;

        if(rarity == 0)
        {
            item = Random.Range(0, CardDatabase.ultraRarecards.Count);
            thisCard = CardDatabase.ultraRarecards[item];
        }
        else
        {
            item = Random.Range(0, CardDatabase.rareCards.Count);
            thisCard = CardDatabase.rareCards[item];
        }

        // Price follows the card's own rarity, not the list it came from. A Rare card costs 275 to
        // 399 halved, giving 137 to 199, and anything else costs 400 to 699 halved, giving 200 to
        // 349, with integer division dropping any half.
        if (thisCard.cardRarity.ToString() == "Rare")
        {
            int cost = Random.Range(275, 400);
            price = cost / 2;
        }
        else
        {
            int cost = Random.Range(400, 700);
            price = cost / 2;
        }
    }

    public void PurchaseCard()
    {
        PlayerManager.instance.playerStats.playerDeck.Add(thisCard);
        thisCard.cardHasBeenOwned = true;
        PlayerManager.instance.playerStats.playerGold -= price;
        PlayerManager.instance.PlayerProgress.goldSpent += price;

        Leave();
    }
}
