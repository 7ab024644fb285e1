/*
 * Runs a reading event in which each further page adds a growing amount to gameStatHexLost and
 * raises the card reward. The reading methods go in sequence. Each one switches from the previous
 * page and increments timesRead. StopReading hides the reading pages, maps the count to a rarity
 * and deals a random card of that rarity onto every slot in cards. Clicking a card toggles
 * selectedCard, and LeaveWithCard adds it to the deck.
 */
using UnityEngine;
using UnityEngine.UI;

public class AncientTome : MonoBehaviour
{
    public GameObject initialArea;
    public GameObject firstReadArea;
    public GameObject secondReadArea;
    public GameObject thirdReadArea;
    public GameObject fourthReadArea;
    public GameObject fifthReadArea;
    public GameObject rewardArea;
    public GameObject[] cards;
    public Button selectCardBtn;
    public Text selectBtnTxt;
    /// <summary>
    /// Counts the reading steps taken; each of the five reading methods adds one, and StopReading
    /// turns the count into a rarity.
    /// </summary>
    private int timesRead;
    private CardScriptableObject selectedCard;

    public void OnEnable()
    {
        initialArea.SetActive(true);
        initialArea.AddComponent<CanvasGroup>();
        firstReadArea.SetActive(false);
        firstReadArea.AddComponent<CanvasGroup>();
        secondReadArea.SetActive(false);
        secondReadArea.AddComponent<CanvasGroup>();
        thirdReadArea.SetActive(false);
        thirdReadArea.AddComponent<CanvasGroup>();
        fourthReadArea.SetActive(false);
        fourthReadArea.AddComponent<CanvasGroup>();
        fifthReadArea.SetActive(false);
        fifthReadArea.AddComponent<CanvasGroup>();
        rewardArea.SetActive(false);
        rewardArea.AddComponent<CanvasGroup>();
    }

    public void Leave()
    {
        EventManager.instance.Leave();
    }

    public void StartReading()
    {
        EventManager.instance.PageTurned();
        // The hex cost grows with each step: 1, 2, 3, 4 and 5, so reading all five pages adds 15
        // in total.
        PlayerManager.instance.playerStats.gameStatHexLost += 1;
        EventManager.instance.SwitchPages(initialArea, firstReadArea);
        timesRead++;
    }
    public void readingTwo()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.gameStatHexLost += 2;
        EventManager.instance.SwitchPages(firstReadArea, secondReadArea);
        timesRead++;
    }
    public void readingThird()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.gameStatHexLost += 3;
        EventManager.instance.SwitchPages(secondReadArea, thirdReadArea);
        timesRead++;
    }
    public void ReadingFour()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.gameStatHexLost += 4;
        EventManager.instance.SwitchPages(thirdReadArea, fourthReadArea);
        timesRead++;
    }
    public void FinishReading()
    {
        EventManager.instance.PageTurned();
        PlayerManager.instance.playerStats.gameStatHexLost += 5;
        EventManager.instance.SwitchPages(fourthReadArea, fifthReadArea);
        timesRead++;
    }

    public void StopReading()
    {
        EventManager.instance.PageTurned();
        // All five reading pages are hidden without checking which one is open, and then the
        // reward page is shown.
        firstReadArea.SetActive(false);
        secondReadArea.SetActive(false);
        thirdReadArea.SetActive(false);
        fourthReadArea.SetActive(false);
        fifthReadArea.SetActive(false);
        rewardArea.SetActive(true);

        string rarity;
        // The read count maps to a rarity: 1 gives common, 2 or 3 give uncommon, 4 gives rare, and
        // any other count, such as 5, gives ultrarare.
        if (timesRead == 1)
        {
            rarity = "common";
        }
        else if (timesRead == 2)
        {
            rarity = "uncommon";
        }
        else if (timesRead == 3)
        {
            rarity = "uncommon";
        }
        else if (timesRead == 4)
        {
            rarity = "rare";
        }
        else
        {
            rarity = "ultrarare";
        }

        // Each slot draws on its own, so two slots can show the same card.
        foreach (GameObject thisCard in cards)
        {
            CardScriptableObject card;
            if (rarity == "common")
            {
                // The integer Random.Range excludes its upper bound, so the index stays inside the
                // list, which must not be empty.
                int thisItem = Random.Range(0, CardManager.instance.CardDatabase.commonCards.Count);
                card = CardManager.instance.CardDatabase.commonCards[thisItem];
            }
            else if (rarity == "uncommon")
            {
                int thisItem = Random.Range(0, CardManager.instance.CardDatabase.uncommonCards.Count);
                card = CardManager.instance.CardDatabase.uncommonCards[thisItem];
            }
            else if (rarity == "rare")
            {
                int thisItem = Random.Range(0, CardManager.instance.CardDatabase.rareCards.Count);
                card = CardManager.instance.CardDatabase.rareCards[thisItem];
            }
            else
            {
                int thisItem = Random.Range(0, CardManager.instance.CardDatabase.ultraRarecards.Count);
                card = CardManager.instance.CardDatabase.ultraRarecards[thisItem];
            }
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(.8f, .8f, .8f);
            // The lambda captures this iteration's drawn card and slot for SelectCard.
            thisCard.GetComponent<Button>().onClick.AddListener(() => { SelectCard(card, thisCard); });
        }
        selectCardBtn.interactable = false;
        selectBtnTxt.text = "Select a card";
    }

    void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        // All slots go back to 0.8 scale, so only the newly picked card is enlarged, to 0.9 on x
        // and y.
        for (int i = 0; i < cards.Length; i++)
        {
            cards[i].transform.localScale = new Vector3(.8f, .8f, .8f);
        }

        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(.8f, .8f, .8f);
            selectedCard = null;
            selectCardBtn.interactable = false;
            selectBtnTxt.text = "Select a card";
        }
        else
        {
            selectedCard = card;
            cardObject.transform.localScale = cardObject.transform.localScale + new Vector3(.1f, .1f, 0);
            selectCardBtn.interactable = true;
            selectBtnTxt.text = "Choose " + selectedCard.cardName;
        }
    }
    public void LeaveWithCard()
    { PlayerManager.instance.playerStats.playerDeck.Add(selectedCard);
        selectedCard.cardHasBeenOwned= true;
        Leave();
    }
}
