/*
 * Runs the city screen for the current map hex. On enable it resets every section panel, shows
 * only the navigation buttons the hex allows, and animates them in. CityNavigate then switches to
 * one section, and that section's Enter method prices its offers and fills its panel from
 * MapData.currentHex and from the player's gold, discount, luck and decks in
 * PlayerManager.instance. Every purchase method subtracts gold and then calls the matching Enter
 * method or GoBackCity, so prices and button states are recomputed against the new balance. Shop
 * stock is stored on the HexInfo, so it outlives a single visit, and it is generated on entry
 * whenever the hex's list is empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class CityScreen : MonoBehaviour
{

    /// <summary>
    /// OnEnable and GoBackCity switch the feature buttons (trainerBtn through templeBtn) on or off
    /// from the hex's flags. startButtons are the buttons slid and faded in on enable, and
    /// fifthButtons are hidden on every enable.
    /// </summary>
    [Header("City Sections")]
    public GameObject cityNavigation;
    public GameObject cityInn;
    public GameObject cityCardShop;
    public GameObject cityPotionShop;
    public GameObject cityEquipmentShop;
    public GameObject citryTrainer;
    public GameObject cityWarMaster;
    public GameObject cityBlackMarket;
    public GameObject cityGamble;
    public GameObject cityTemple;
    public Text areaName;
    public List<GameObject> startButtons;
    public List<GameObject> fifthButtons;
    public GameObject trainerBtn;
    public GameObject warMasterBtn;
    public GameObject blackMarketBtn;
    public GameObject gamleBtn;
    public GameObject templeBtn;

    [Header("City bg")]
    public BackgroundDatabase backgroundDatabase;
    public Image bgImage;

    [Header("current hex")]
    public HexInfo currentHex;

    [Header("Inn UI")]
    bool rested = false;
    public Text innAmount;
    public Text removeAmount;
    /// <summary>
    /// Discounted rest price computed by EnterInn. Card removal costs this plus 50, and both
    /// InnRest and InnDiscardCardDiscard charge from the stored value, so EnterInn must have run
    /// before either purchase.
    /// </summary>
    int innCost;
    public Button restBtn;
    public Button removeBtn;
    public GameObject discardDeckObj;
    public GameObject discardDeckHolder;
    public Button selectCardBtn;
    public Text selectCardText;
    public CardScriptableObject selectedCard;
    public GameEvent restAtInn;

    [Header("Shop Stuff")]
    public GameObject cardHolder;
    public Button cardBuyBtn;
    public Text cardPrice;

    /// <summary>
    /// Index into currentHex.cardShop of the card on display. EnterCardShop resets it to 0 on every
    /// rebuild and ClickedCard sets it, and PurchaseCard buys whichever entry it points at.
    /// </summary>
    int currentCardIndex;
    public Transform cardContainer;
    public GameObject cardPurchasePrefab;
    public GameObject cardSoldOut;
    public GameObject cardScrollview;

    [Header("Potion Stuff")]
    public GameObject potionHolder;
    public Button potionBuyBtn;
    public Text potionPrice;

    /// <summary>
    /// Same role as currentCardIndex, but for currentHex.potionShop.
    /// </summary>
    int currentPotionIndex;
    public Transform potionContainer;
    public GameObject potionPurchasePrefab;
    public GameObject potionSoldOut;
    public GameObject potionScrollview;

    [Header("Equipment stuff")]
    public GameObject equipmentHolder;
    public Button equipmentBuyBtn;
    public Text equipmentPrice;

    /// <summary>
    /// Same role as currentCardIndex, but for currentHex.equipmentShop. PurchasedOverOther also
    /// relies on it still pointing at the item that opened the equip dialogue.
    /// </summary>
    int currentEquipmentIndex;
    public GameObject alreadyEquipedPrefab;
    public Transform itemContainer;
    public GameObject itemPurchasePrefab;
    public GameObject itemSoldOut;
    public GameObject itemScrollview;

    [Header("Trainer stuff")]
    public Button powerBtn;
    public Button arcanaBtn;
    public Button expertiseBtn;
    public Button healthBtn;
    public Text trainerPowPrice;
    public Text trainerExpPrice;
    public Text trainerArcPrice;
    public Text trainerHealthPrice;
    /// <summary>
    /// EnterTrainer writes these four prices and the Trainer purchase methods read them back, so
    /// each method charges the amount last shown.
    /// </summary>
    public int trainerPowPriceInt;
    public int trainerArcPriceInt;
    public int trainerExpPriceInt;
    public int trainerHealthPriceInt;
    public GameObject alreadyTrained;

    [Header("War Master stuff")]
    public Text currentPower;
    public Text nextPower;
    public Button upgradePowerBtn;
    public Text upgradePowerPriceText;
    /// <summary>
    /// EnterWarMaster sets this and PurchasePowerUpgrade deducts it.
    /// </summary>
    public int pricePowerUpgrade;
    public GameEvent powerUpgradePurchased;

    [Header("Blackmarket stuff")]
    public GameObject bmItemObj;
    /// <summary>
    /// The black market offer rolled by EnterBlackMarket, together with its discounted price below.
    /// PurchaseBlackMarket reads both.
    /// </summary>
    public EquipmentScriptableObject bmItemSO;
    public Button bmPurchaseBtn;
    public Text bmPriceText;
    public int bmItemPrice;

    [Header("Temple stuff")]
    public int cursePrice = 2500;
    public Button templeCurseBtn;
    public Text templeCurseText;

    public int smallDonation = 1500;
    public Button templeSmallDonation;
    public Text templeSmallText;

    public int largeDonation = 2500;
    public Button templeLargeDonation;
    public Text templeLargeText;
    public GameObject templeEntrance;
    public GameObject templeInterior;
    public Text templeText;

    [Header("Gambling")]
    public GameObject gambleEntrance;
    public GameObject gambleGame;
    public GameObject gambleOutcome;
    public Button gambleEntranceBtn;
    public Text gambleGameText;
    /// <summary>
    /// gambleNumber is the number shown to the player (3 to 7) and gambleNewNumber is the hidden
    /// number (1 to 10). Gamble draws both, and GambleLower and GambleHigher compare them.
    /// </summary>
    public int gambleNumber;
    public Text gambleOutOriginal;
    public Text gambleOutNew;
    public int gambleNewNumber;
    public Text gamebleOutText;
    public Button gamblePlayAgain;

    [Header("to map")]
    public GameObject cityObject;
    public GameObject mapObject;
    public GameEvent leaveCity;

    [Header("Tip")]
    public Text tipText;
    /// <summary>
    /// OnEnable picks one entry at random, so the list needs at least one element.
    /// </summary>
    public List<string> tips;

    [Header("audio")]
    public AudioClip cardCycle;
    public AudioClip purchaseSound;
    public AudioClip market;
    public List<AudioClip> bell;
    AudioSource m_MyAudioSource;

    public GameObject selectableCardObj;
    /// <summary>
    /// These counters are reset to 0 on each OnEnable and bumped when a shop is generated. A shop
    /// bought out during a visit therefore stays sold out until the city is entered again.
    /// </summary>
    int shopVisited;
    int potionVisited;
    int equipmentVisited;

    public Animator animator;

    [Header("Events")]
    public GameEvent itemPurchased;

    private void OnEnable()
    {
        // Each time the city opens, 1 point is taken off the score.
        ScoreManager.instance.AddToScore(-1);
        // Each start button is moved 2 units down and made transparent. StartAnimation moves it
        // back up by the same 2 units, so the two offsets must match or the buttons drift on every
        // visit.
        foreach (GameObject button in startButtons)
        {
            button.transform.localPosition = new Vector3(button.transform.localPosition.x, button.transform.localPosition.y - 2, 0f);
            button.GetComponent<CanvasGroup>().alpha = 0f;
        }
        foreach (GameObject button in fifthButtons)
        {
            button.SetActive(false);
        }

        // Fetched again on every enable. LeaveCity stops this source, so it must exist on the same
        // GameObject.
        m_MyAudioSource = GetComponent<AudioSource>();
        m_MyAudioSource.volume = .3f;

        // The integer Random.Range excludes its maximum, so this yields an index from 0 to
        // tips.Count - 1.
        int randomRart = Random.Range(0, tips.Count);
        tipText.text = tips[randomRart];

        PlayerManager.instance.PlayerProgress.citiesVisited++;

        // Clearing these lets each shop regenerate on this visit if its list on the hex is empty.
        shopVisited = 0;
        equipmentVisited = 0;
        potionVisited = 0;


        // Index 3 is the navigation background. CityNavigate uses 0 for the inn, 1 for the card
        // and potion shops and 2 for every other section.
        bgImage.sprite = backgroundDatabase.cityBg[3];
        cityNavigation.SetActive(true);
        cityInn.SetActive(false);
        cityCardShop.SetActive(false);
        cityPotionShop.SetActive(false);
        cityEquipmentShop.SetActive(false);
        citryTrainer.SetActive(false);
        cityWarMaster.SetActive(false);
        cityBlackMarket.SetActive(false);
        cityGamble.SetActive(false);
        cityTemple.SetActive(false);
        // The shop Enter methods set currentHex again before they read it.
        currentHex = null;
        areaName.text = "City";
        rested = false;
        // A feature button is switched on only when the hex has the feature and it has not been
        // used. When the hex lacks the feature, the button keeps whatever state it already had.
        if (MapData.currentHex.GetComponent<HexInfo>().hasTrainer)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hasVisitedtrainer)
            {
                trainerBtn.SetActive(false);
            }
            else
            {
                trainerBtn.SetActive(true);
            }
        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasWarmaster)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hasVisitedWarMaster)
            {
                warMasterBtn.SetActive(false);
            }
            else
            {
                // powerLevel starts at -1 and each upgrade adds 1, so the War Master is offered at
                // -1, 0 and 1, which allows at most three upgrades in total.
                if (PlayerManager.instance.playerStats.powerLevel > 1)
                {
                    warMasterBtn.SetActive(false);
                }
                else
                {
                    warMasterBtn.SetActive(true);
                }

            }

        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasBlackMarket)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hasVisitedMarket)
            {
                blackMarketBtn.SetActive(false);
            }
            else
            {
                blackMarketBtn.SetActive(true);
            }

        }
        // Temple and gambling den buttons have no visited flag, because they can be used
        // repeatedly.
        if (MapData.currentHex.GetComponent<HexInfo>().hasTemple)
        {
            templeBtn.SetActive(true);
        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasGambleDen)
        {
            gamleBtn.SetActive(true);
        }

        // Started last, after the buttons have been offset and hidden above.
        StartCoroutine(StartAnimation());
    }

    IEnumerator StartAnimation()
    {
        // Waits a hundredth of a second, then starts each button 0.05 s after the previous one.
        // Each move and fade takes 0.1 s.
        yield return new WaitForSeconds(.01f);

        foreach (GameObject button in startButtons)
        {
            button.transform.DOLocalMove(new Vector3(button.transform.localPosition.x, button.transform.localPosition.y + 2, 0f), .1f);
            button.GetComponent<CanvasGroup>().DOFade(1, .1f);
            yield return new WaitForSeconds(.05f);
        }
    }


    /// <summary>
    /// Anything other than the eight names tested here, including a misspelled name, falls through
    /// to the gambling den.
    /// </summary>
    public void CityNavigate(string navigateTo)
    {
        cityNavigation.SetActive(false);
        if (navigateTo == "Inn")
        {
            areaName.text = "Inn";
            bgImage.sprite = backgroundDatabase.cityBg[0];
            cityInn.SetActive(true);
            EnterInn();
        }
        else if (navigateTo == "Card")
        {
            areaName.text = "Card Shop";
            bgImage.sprite = backgroundDatabase.cityBg[1];
            cityCardShop.SetActive(true);
            EnterCardShop();
        }
        else if (navigateTo == "Potion")
        {
            areaName.text = "Potion Shop";
            bgImage.sprite = backgroundDatabase.cityBg[1];
            cityPotionShop.SetActive(true);
            EnterPotionShop();
        }
        else if (navigateTo == "Equipment")
        {
            areaName.text = "Equipment Shop";
            bgImage.sprite = backgroundDatabase.cityBg[2];
            cityEquipmentShop.SetActive(true);
            EnterEquipmentShop();
        }
        else if (navigateTo == "Trainer")
        {
            areaName.text = "Trainer";
            bgImage.sprite = backgroundDatabase.cityBg[2];
            citryTrainer.SetActive(true);
            EnterTrainer();
        }
        else if (navigateTo == "WarMaster")
        {
            areaName.text = "War Master";
            bgImage.sprite = backgroundDatabase.cityBg[2];
            cityWarMaster.SetActive(true);
            EnterWarMaster();
        }
        else if (navigateTo == "BlackMarket")
        {
            areaName.text = "Black Market";
            bgImage.sprite = backgroundDatabase.cityBg[2];
            cityBlackMarket.SetActive(true);
            EnterBlackMarket();
        }
        else if (navigateTo == "Temple")
        {
            areaName.text = "Temple";
            bgImage.sprite = backgroundDatabase.cityBg[2];
            cityTemple.SetActive(true);
            EnterTemple();
        }
        else
        {
            areaName.text = "Gambling Den";
            bgImage.sprite = backgroundDatabase.cityBg[2];
            cityGamble.SetActive(true);
            EnterGamble();
        }
    }

    /// <summary>
    /// Returns to navigation with the same panel and button refresh as OnEnable, but it does not
    /// touch the score, the shop counters, the tip or the intro animation. Purchase methods call it
    /// after setting visited flags so the used buttons disappear.
    /// </summary>
    public void GoBackCity()
    {
        areaName.text = "City";
        cityNavigation.SetActive(true);
        cityInn.SetActive(false);
        cityCardShop.SetActive(false);
        cityPotionShop.SetActive(false);
        cityEquipmentShop.SetActive(false);
        citryTrainer.SetActive(false);
        cityWarMaster.SetActive(false);
        cityTemple.SetActive(false);
        cityGamble.SetActive(false);
        cityBlackMarket.SetActive(false);

        bgImage.sprite = backgroundDatabase.cityBg[3];
        if (MapData.currentHex.GetComponent<HexInfo>().hasTrainer)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hasVisitedtrainer)
            {
                trainerBtn.SetActive(false);
            }
            else
            {
                trainerBtn.SetActive(true);
            }
        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasWarmaster)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hasVisitedWarMaster)
            {
                warMasterBtn.SetActive(false);
            }
            else
            {
                if (PlayerManager.instance.playerStats.powerLevel > 1)
                {
                    warMasterBtn.SetActive(false);
                }
                else
                {
                    warMasterBtn.SetActive(true);
                }

            }

        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasBlackMarket)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().hasVisitedMarket)
            {
                blackMarketBtn.SetActive(false);
            }
            else
            {
                blackMarketBtn.SetActive(true);
            }

        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasTemple)
        {
            templeBtn.SetActive(true);
        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasGambleDen)
        {
            gamleBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Stops the city audio and sets the animator's "Loading" bool before the coroutine swaps to
    /// the map.
    /// </summary>
    public void LeaveCity()
    {
        m_MyAudioSource.Stop();
        animator.SetBool("Loading",true);
        StartCoroutine(LeaveCityIenumerato());
    }

    /// <summary>
    /// leaveCity is raised immediately. The camera and the city/map swap happen only after the 0.3
    /// s wait.
    /// </summary>
    IEnumerator LeaveCityIenumerato()
    {
        leaveCity.Raise();
        yield return new WaitForSeconds(.3f);
        GameManager.instance.TurnOnMainCamera();
        cityObject.SetActive(false);
        mapObject.SetActive(true);
    }

    #region Inn
    void EnterInn()
    {
        // The base price is 50 per hex level counting from 1. For example, hexLevel 2 gives 150,
        // and a 0.1 discount subtracts RoundToInt(15) = 15, leaving 135. Removal then shows 185.
        innCost = 50 * (MapData.currentHex.GetComponent<HexInfo>().hexLevel + 1);

        innCost -= Mathf.RoundToInt(innCost * PlayerManager.instance.playerStats.playerDiscount);
        innAmount.text = innCost.ToString();

        removeAmount.text = (innCost + 50).ToString();


        // The first check sets the rest button from gold alone. The block below can override it.
        if (PlayerManager.instance.playerStats.playerGold < innCost)
        {
            restBtn.interactable = false;
        }
        else
        {
            restBtn.interactable = true;
        }
        // Only before resting this visit does innDiscount force the button on and show a price of
        // 0. InnRest also skips the charge when innDiscount is set.
        if (!rested)
        {

            if (!PlayerManager.instance.playerStats.innDiscount)
            {
                if (PlayerManager.instance.playerStats.playerGold < innCost)
                {
                    restBtn.interactable = false;
                }
                else
                {
                    restBtn.interactable = true;
                }
            }
            else
            {
                restBtn.interactable = true;
                innAmount.text = "0";
            }
        }
        // innUsed is incremented by every rest, so with innsOnetimeUse on, the button turns off
        // only once the count exceeds 1, that is, after two rests on this hex.
        if (GameManager.instance.innsOnetimeUse)
        {
            if (MapData.currentHex.GetComponent<HexInfo>().innUsed > 1)
            {
                restBtn.interactable = false;
            }
        }
        // Removal needs innCost + 50 gold and is allowed once per hex, because
        // InnDiscardCardDiscard sets removeUsed.
        if (PlayerManager.instance.playerStats.playerGold < innCost + 50 || MapData.currentHex.GetComponent<HexInfo>().removeUsed)
        {
            removeBtn.interactable = false;
        }
        else
        {
            removeBtn.interactable = true;
        }

    }

    /// <summary>
    /// Costs 2 score points, counts a use on the hex, raises restAtInn, and heals by the full
    /// maxHealth. EnterInn is then called to recompute both buttons against the reduced gold.
    /// </summary>
    public void InnRest()
    {
        ScoreManager.instance.AddToScore(-2);
        MapData.currentHex.GetComponent<HexInfo>().innUsed++;
        rested = true;
        restAtInn.Raise();
        restBtn.interactable = false;
        Damager.PlayerHeal(PlayerManager.instance.playerStats.maxHealth);
        if (!PlayerManager.instance.playerStats.innDiscount)
        {
            PlayerManager.instance.playerStats.playerGold -= innCost;
            PlayerManager.instance.PlayerProgress.goldSpent += innCost;
        }
        SoundManager.instance.PlaySound(purchaseSound, 1);
        EnterInn();
    }

    /// <summary>
    /// Opens the removal picker with the selection and confirm button cleared, destroys the entries
    /// from the last opening, and lists potion cards first and then deck cards at half scale.
    /// </summary>
    public void InnDiscardCard()
    {
        selectedCard = null;
        discardDeckObj.SetActive(true);
        selectCardBtn.interactable = false;
        selectCardText.text = "Select a Card";
        foreach (Transform child in discardDeckHolder.transform)
        {
            Destroy(child.gameObject);
        }
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.potionDeck)
        {
            GameObject thisCard = Instantiate(selectableCardObj, discardDeckHolder.transform);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(.5f, .5f, .5f);
            // Each foreach iteration has its own card and thisCard variables, so every listener
            // selects its own card.
            thisCard.GetComponent<Button>().onClick.AddListener(() => SelectCard(card, thisCard));
        }
        foreach (CardScriptableObject card in PlayerManager.instance.playerStats.playerDeck)
        {
            GameObject thisCard = Instantiate(selectableCardObj, discardDeckHolder.transform);
            thisCard.GetComponent<CardBuilder>().BuildCard(true, card);
            thisCard.transform.localScale = new Vector3(.5f, .5f, .5f);
            thisCard.GetComponent<Button>().onClick.AddListener(() => SelectCard(card, thisCard));
        }
    }

    public void InnDiscardCardLeaver()
    {
        discardDeckObj.SetActive(false);
    }

    /// <summary>
    /// The confirm button is interactable only while SelectCard holds a card, so selectedCard is
    /// set when this runs. The card's "potion" keyword decides which deck it leaves. List.Remove
    /// drops only the first matching entry, so one copy of a duplicated card remains.
    /// </summary>
    public void InnDiscardCardDiscard()
    {
        if (selectedCard.cardKeywords.Contains("potion"))
        {
            PlayerManager.instance.playerStats.potionDeck.Remove(selectedCard);
        }
        else
        {
            PlayerManager.instance.playerStats.playerDeck.Remove(selectedCard);
        }

        // The charge is the same innCost + 50 shown on the remove price, using the innCost from
        // the last EnterInn.
        PlayerManager.instance.playerStats.playerGold -= 50 + innCost;
        PlayerManager.instance.PlayerProgress.goldSpent += 50 + innCost;
        discardDeckObj.SetActive(false);
        removeBtn.interactable = false;
        MapData.currentHex.GetComponent<HexInfo>().removeUsed = true;
        EnterInn();
    }

    /// <summary>
    /// Every entry is first reset to 0.5 scale. Clicking the selected card again deselects it and
    /// disables the confirm button. Any other card becomes selected and grows by 0.1 on x and y, to
    /// 0.6.
    /// </summary>
    void SelectCard(CardScriptableObject card, GameObject cardObject)
    {
        foreach (Transform child in discardDeckHolder.transform)
        {
            child.localScale = new Vector3(.5f, .5f, .5f);
        }
        if (card == selectedCard)
        {
            cardObject.transform.localScale = new Vector3(.5f, .5f, .5f);
            selectedCard = null;
            selectCardBtn.interactable = false;
            selectCardText.text = "Select a Card";
        }
        else
        {
            selectedCard = card;
            cardObject.transform.localScale += new Vector3(.1f, .1f, 0f);
            selectCardBtn.interactable = true;
            selectCardText.text = "Remove " + selectedCard.cardName;
        }
    }
    #endregion

    #region CardShop
    /// <summary>
    /// Loads this hex's card stock, generating it if needed, rebuilds one list button per entry,
    /// and displays entry 0 with its discounted price. An empty list shows the sold-out panel
    /// instead.
    /// </summary>
    void EnterCardShop()
    {
        currentHex = MapData.currentHex.GetComponent<HexInfo>();

        // The shop is generated only when the hex has no stock and none was generated this visit.
        if (currentHex.cardShop.Count == 0 && shopVisited == 0)
        {
            CreateCardShop(currentHex);
            shopVisited++;
        }

        foreach (Transform child in cardContainer)
        {
            Destroy(child.gameObject);
        }

        for (int index = 0; index < currentHex.cardShop.Count; index++)
        {
            // Each listener captures its own copy of the index. The for-loop variable is shared
            // across iterations, so without the copy every button would see the final count.
            int tempInt = index;
            GameObject buttonObject = Instantiate(cardPurchasePrefab, cardContainer);
            buttonObject.GetComponent<CardShopItem>().BuildHolder(currentHex.cardShop[index]);
            buttonObject.GetComponent<Button>().onClick.AddListener(() => ClickedCard(tempInt));
        }
        if (currentHex.cardShop.Count >= 1)
        {
            cardHolder.SetActive(true);
            cardBuyBtn.gameObject.SetActive(true);
            cardScrollview.SetActive(true);
            cardSoldOut.SetActive(false);
            currentCardIndex = 0;

            cardHolder.GetComponent<CardBuilder>().BuildCard(true, currentHex.cardShop[0].cardForSale);
            // minusCostBy is the amount knocked off. The shown price is cost minus
            // discount. For example, cost 300 with a 0.2 discount removes 60 and shows 240.
            var minusCostBy = Mathf.RoundToInt(currentHex.cardShop[0].cardCost * PlayerManager.instance.playerStats.playerDiscount);
            // The king discount makes minusCostBy equal the full cost, so the card shows and costs
            // 0.
            if (PlayerManager.instance.playerStats.hasKingDiscount)
            {
                minusCostBy = currentHex.cardShop[0].cardCost;
            }
            cardPrice.text = (currentHex.cardShop[0].cardCost - minusCostBy).ToString();
            if (PlayerManager.instance.playerStats.playerGold < currentHex.cardShop[currentCardIndex].cardCost - minusCostBy)
            {
                cardBuyBtn.interactable = false;
            }
            else
            {
                cardBuyBtn.interactable = true;
            }
        }
        else
        {
            cardHolder.SetActive(false);
            cardBuyBtn.gameObject.SetActive(false);
            cardScrollview.SetActive(false);
            cardSoldOut.SetActive(true);
            // Called on every entry into an empty shop.
            AchievmentManager.instance.LoyalCustomer();
        }

    }

    /// <summary>
    /// Shows the clicked card and recomputes its discounted price and the buy button, using the
    /// same rule as EnterCardShop.
    /// </summary>
    void ClickedCard(int i)
    {
        SoundManager.instance.PlaySound(cardCycle, .5f);
        currentCardIndex = i;
        cardHolder.GetComponent<CardBuilder>().BuildCard(true, currentHex.cardShop[currentCardIndex].cardForSale);
        var minusCostBy = Mathf.RoundToInt(currentHex.cardShop[currentCardIndex].cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            minusCostBy = currentHex.cardShop[currentCardIndex].cardCost;
        }
        cardPrice.text = (currentHex.cardShop[currentCardIndex].cardCost - minusCostBy).ToString();


        if (PlayerManager.instance.playerStats.playerGold < currentHex.cardShop[currentCardIndex].cardCost - minusCostBy)
        {
            cardBuyBtn.interactable = false;
        }
        else
        {
            cardBuyBtn.interactable = true;
        }
    }

    /// <summary>
    /// Rolls 6 to 9 cards. Each card draws a rarity from the hex level plus a bonus, then gets a
    /// price from its rarity's range.
    /// </summary>
    void CreateCardShop(HexInfo currentHex)
    {
        var cardCount = Random.Range(6, 10);
        for (int index = 0; index < cardCount; index++)
        {
            CardShopList newCard = new CardShopList();
            CardScriptableObject cardForSale = ScriptableObject.CreateInstance<CardScriptableObject>();
            // The roll is 0 to 8 plus playerLuck. A total of 6 or less adds 0 levels, 7 or 8 adds
            // 1, and 9 or more adds 2. With luck 0 the chance is 7/9 for +0, 2/9 for +1 and none
            // for +2. With luck 1, a roll of 8 gives 9 and adds 2.
            var rarityEvent = Random.Range(0, 9) + PlayerManager.instance.playerStats.playerLuck;
            int deckLevel;
            if (rarityEvent <= 6)
            {
                deckLevel = 0;
            }
            else
            {
                if (rarityEvent < 9)
                {
                    deckLevel = 1;
                }
                else
                {
                    deckLevel = 2;
                }
            }
            // hexLevel plus the bonus goes through GetLevelRarity.LevelRarity and then
            // RarityGenerator.CalculateDrop to pick the rarity passed to GetRandomCard.
            var rarityResult = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + deckLevel));
            cardForSale = CardManager.instance.GetRandomCard(rarityResult);
            newCard.cardForSale = cardForSale;
            // Prices by rarity name: Common 125 to 174, Uncommon 250 to 399, Rare 550 to 749. Any
            // other rarity gets 900 to 1199.
            if (cardForSale.cardRarity.ToString() == "Common")
            {
                newCard.cardCost = Random.Range(125, 175);
            }
            else
            {
                if (cardForSale.cardRarity.ToString() == "Uncommon")
                {
                    newCard.cardCost = Random.Range(250, 400);
                }
                else
                {
                    if (cardForSale.cardRarity.ToString() == "Rare")
                    {
                        newCard.cardCost = Random.Range(550, 750);
                    }
                    else
                    {
                        newCard.cardCost = Random.Range(900, 1200);
                    }
                }
            }
            currentHex.cardShop.Add(newCard);
        }
        // Saves so the generated stock on the hex is stored.
        SaveLoad.instance.AutoSaveGame();
    }

    /// <summary>
    /// StartCoroutine runs the animation up to its first yield immediately, so the flying copy of
    /// cardHolder is made while it still shows the bought card. The card is then added to the deck,
    /// marked on its asset as owned, paid for at the discounted price, counted for unlocks and
    /// removed from the hex. EnterCardShop rebuilds the list and selects entry 0.
    /// </summary>
    public void PurchaseCard()
    {
        MyAnalytics.BoughtCard(currentHex.cardShop[currentCardIndex].cardForSale);
        SoundManager.instance.PlaySound(purchaseSound, 1);
        StartCoroutine(AnimateToChatacterMenu());
        PlayerManager.instance.playerStats.playerDeck.Add(currentHex.cardShop[currentCardIndex].cardForSale);
        currentHex.cardShop[currentCardIndex].cardForSale.cardHasBeenOwned = true;
        var minusCostBy = Mathf.RoundToInt(currentHex.cardShop[currentCardIndex].cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            minusCostBy = currentHex.cardShop[currentCardIndex].cardCost;
        }
        PlayerManager.instance.playerStats.playerGold -= (currentHex.cardShop[currentCardIndex].cardCost - minusCostBy);
        PlayerManager.instance.PlayerProgress.goldSpent += (currentHex.cardShop[currentCardIndex].cardCost - minusCostBy);

        UnlockManager.instance.CardPointCount(currentHex.cardShop[currentCardIndex].cardForSale);

        currentHex.cardShop.Remove(currentHex.cardShop[currentCardIndex]);
        itemPurchased.Raise();
        EnterCardShop();
    }
    #endregion

    #region Potion Shop
    /// <summary>
    /// Same flow as EnterCardShop, reading and writing currentHex.potionShop.
    /// </summary>
    void EnterPotionShop()
    {
        currentHex = MapData.currentHex.GetComponent<HexInfo>();

        // Follows the card shop's rule: generate only when empty and not yet generated this visit.
        if (currentHex.potionShop.Count == 0 && potionVisited == 0)
        {
            CreatePotionShop(currentHex);
            potionVisited++;
        }

        foreach (Transform child in potionContainer)
        {
            Destroy(child.gameObject);
        }

        for (int index = 0; index < currentHex.potionShop.Count; index++)
        {
            int tempInt = index;
            GameObject buttonObject = Instantiate(potionPurchasePrefab, potionContainer);
            buttonObject.GetComponent<CardShopItem>().BuildPotionHolder(currentHex.potionShop[index]);
            buttonObject.GetComponent<Button>().onClick.AddListener(() => ClickedPotion(tempInt));
        }
        if (currentHex.potionShop.Count >= 1)
        {
            potionHolder.SetActive(true);
            potionBuyBtn.gameObject.SetActive(true);
            potionScrollview.SetActive(true);
            potionSoldOut.SetActive(false);
            currentPotionIndex = 0;

            potionHolder.GetComponent<CardBuilder>().BuildCard(true, currentHex.potionShop[0].cardForSale);
            var minusCostBy = Mathf.RoundToInt(currentHex.potionShop[0].cardCost * PlayerManager.instance.playerStats.playerDiscount);
            if (PlayerManager.instance.playerStats.hasKingDiscount)
            {
                minusCostBy = currentHex.potionShop[0].cardCost;
            }
            potionPrice.text = (currentHex.potionShop[0].cardCost - minusCostBy).ToString();
            if (PlayerManager.instance.playerStats.playerGold < currentHex.potionShop[currentPotionIndex].cardCost - minusCostBy)
            {
                potionBuyBtn.interactable = false;
            }
            else
            {
                potionBuyBtn.interactable = true;
            }
        }
        else
        {
            potionHolder.SetActive(false);
            potionBuyBtn.gameObject.SetActive(false);
            potionScrollview.SetActive(false);
            potionSoldOut.SetActive(true);
            AchievmentManager.instance.LoyalCustomer();
        }

    }

    /// <summary>
    /// Shows the clicked potion and recomputes its discounted price and the buy button.
    /// </summary>
    void ClickedPotion(int i)
    {
        SoundManager.instance.PlaySound(cardCycle, .5f);
        currentPotionIndex = i;
        potionHolder.GetComponent<CardBuilder>().BuildCard(true, currentHex.potionShop[currentPotionIndex].cardForSale);
        var minusCostBy = Mathf.RoundToInt(currentHex.potionShop[currentPotionIndex].cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            minusCostBy = currentHex.potionShop[currentPotionIndex].cardCost;
        }
        potionPrice.text = (currentHex.potionShop[currentPotionIndex].cardCost - minusCostBy).ToString();


        if (PlayerManager.instance.playerStats.playerGold < currentHex.potionShop[currentPotionIndex].cardCost - minusCostBy)
        {
            potionBuyBtn.interactable = false;
        }
        else
        {
            potionBuyBtn.interactable = true;
        }
    }

    /// <summary>
    /// Rolls 4 to 7 potions. Unlike cards and equipment, the rarity level is hexLevel plus
    /// playerLuck directly, with no random bonus roll.
    /// </summary>
    void CreatePotionShop(HexInfo currentHex)
    {
        var potionCount = Random.Range(4, 8);
        for (int index = 0; index < potionCount; index++)
        {
            PotionShopList newCard = new PotionShopList();
            CardScriptableObject cardForSale = ScriptableObject.CreateInstance<CardScriptableObject>();

            var rarityResult = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + PlayerManager.instance.playerStats.playerLuck));
            cardForSale = CardManager.instance.GetRandomPotion(rarityResult);
            newCard.cardForSale = cardForSale;
            // Prices by rarity name: Common 125 to 199, Uncommon 225 to 349, Rare 450 to 649. Any
            // other rarity gets 800 to 999.
            if (cardForSale.cardRarity.ToString() == "Common")
            {
                var cardPrice = Random.Range(125, 200);
                newCard.cardCost = cardPrice;
            }
            else
            {
                if (cardForSale.cardRarity.ToString() == "Uncommon")
                {
                    var cardPrice = Random.Range(225, 350);
                    newCard.cardCost = cardPrice;
                }
                else
                {
                    if (cardForSale.cardRarity.ToString() == "Rare")
                    {
                        var cardPrice = Random.Range(450, 650);
                        newCard.cardCost = cardPrice;
                    }
                    else
                    {
                        var cardPrice = Random.Range(800, 1000);
                        newCard.cardCost = cardPrice;
                    }
                }
            }
            currentHex.potionShop.Add(newCard);
        }
        SaveLoad.instance.AutoSaveGame();
    }

    /// <summary>
    /// Same order as PurchaseCard. The potion goes into potionDeck and is counted through
    /// CountPotionPoint.
    /// </summary>
    public void PurchasePotion()
    {
        MyAnalytics.BoughtPotion(currentHex.potionShop[currentPotionIndex].cardForSale);
        SoundManager.instance.PlaySound(purchaseSound, 1);
        StartCoroutine(AnimateToChatacterMenu());
        PlayerManager.instance.playerStats.potionDeck.Add(currentHex.potionShop[currentPotionIndex].cardForSale);
        currentHex.potionShop[currentPotionIndex].cardForSale.cardHasBeenOwned = true;
        var minusCostBy = Mathf.RoundToInt(currentHex.potionShop[currentPotionIndex].cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            minusCostBy = currentHex.potionShop[currentPotionIndex].cardCost;
        }
        PlayerManager.instance.playerStats.playerGold -= (currentHex.potionShop[currentPotionIndex].cardCost - minusCostBy);
        PlayerManager.instance.PlayerProgress.goldSpent += (currentHex.potionShop[currentPotionIndex].cardCost - minusCostBy);

        UnlockManager.instance.CountPotionPoint(currentHex.potionShop[currentPotionIndex].cardForSale);

        currentHex.potionShop.Remove(currentHex.potionShop[currentPotionIndex]);
        itemPurchased.Raise();
        EnterPotionShop();
    }
    #endregion

    #region EquipmentShop
    /// <summary>
    /// Same flow as the card shop, but items are drawn with ItemCardBuilder and listed with
    /// ItemShopItem.
    /// </summary>
    public void EnterEquipmentShop()
    {
        currentHex = MapData.currentHex.GetComponent<HexInfo>();

        if (currentHex.equipmentShop.Count == 0 && equipmentVisited == 0)
        {
            CreateEquipmentShop(currentHex);
            equipmentVisited++;
        }

        foreach (Transform child in itemContainer)
        {
            Destroy(child.gameObject);
        }

        for (int index = 0; index < currentHex.equipmentShop.Count; index++)
        {
            int tempInt = index;
            GameObject buttonObject = Instantiate(itemPurchasePrefab, itemContainer);
            buttonObject.GetComponent<ItemShopItem>().BuildHolder(currentHex.equipmentShop[index]);
            buttonObject.GetComponent<Button>().onClick.AddListener(() => ClickedItem(tempInt));
        }
        if (currentHex.equipmentShop.Count >= 1)
        {
            equipmentHolder.SetActive(true);
            equipmentBuyBtn.gameObject.SetActive(true);
            itemScrollview.SetActive(true);
            itemSoldOut.SetActive(false);
            currentEquipmentIndex = 0;

            equipmentHolder.GetComponent<ItemCardBuilder>().BuildCard(currentHex.equipmentShop[0].cardForSale);
            var minusCostBy = Mathf.RoundToInt(currentHex.equipmentShop[0].cardCost * PlayerManager.instance.playerStats.playerDiscount);
            if (PlayerManager.instance.playerStats.hasKingDiscount)
            {
                minusCostBy = currentHex.equipmentShop[0].cardCost;
            }
            equipmentPrice.text = (currentHex.equipmentShop[0].cardCost - minusCostBy).ToString();

            if (PlayerManager.instance.playerStats.playerGold < currentHex.equipmentShop[currentEquipmentIndex].cardCost - minusCostBy)
            {
                equipmentBuyBtn.interactable = false;
            }
            else
            {
                equipmentBuyBtn.interactable = true;
            }
        }
        else
        {
            equipmentHolder.SetActive(false);
            equipmentBuyBtn.gameObject.SetActive(false);
            itemScrollview.SetActive(false);
            itemSoldOut.SetActive(true);
            AchievmentManager.instance.LoyalCustomer();
        }
    }

    /// <summary>
    /// Makes 3 to 5 draws. The first draw is added directly. After each later draw the list is
    /// regrouped by item, keeping the first entry of each, so a repeated item is dropped and the
    /// shop ends up with 1 to 5 distinct items. Prices are assigned afterwards in a separate pass
    /// over whatever remains.
    /// </summary>
    void CreateEquipmentShop(HexInfo currentHex)
    {
        var cardCount = Random.Range(3, 6);
        for (int index = 0; index < cardCount; index++)
        {

            EquipmentScriptableObject equipForSale = ScriptableObject.CreateInstance<EquipmentScriptableObject>();
            EquipmentShopList newCard = new EquipmentShopList();
            // Uses the same luck-adjusted bonus roll as the card shop, so the thresholds are 6 or
            // less, 7 to 8, and 9 or more.
            var rarityEvent = Random.Range(0, 9) + PlayerManager.instance.playerStats.playerLuck;
            int deckLevel;
            if (rarityEvent <= 6)
            {
                deckLevel = 0;
            }
            else
            {
                if (rarityEvent < 9)
                {
                    deckLevel = 1;
                }
                else
                {
                    deckLevel = 2;
                }
            }
            var rarityResult = RarityGenerator.CalculateDrop(GetLevelRarity.LevelRarity(MapData.currentHex.GetComponent<HexInfo>().hexLevel + deckLevel));
            equipForSale = EquipmentManager.instance.GetRandomGear(rarityResult);
            newCard.cardForSale = equipForSale;
            if (currentHex.equipmentShop.Count < 1)
            {
                currentHex.equipmentShop.Add(newCard);
            }
            else
            {
                List<EquipmentShopList> newList = new List<EquipmentShopList>();
                currentHex.equipmentShop.Add(newCard);
                // GroupBy uses the items' default equality, and First keeps the earliest copy. The
                // hex's list is then replaced by the new list.
                newList = currentHex.equipmentShop.GroupBy(j => j.cardForSale).Select(First => First.First()).ToList();

                currentHex.equipmentShop = newList;
            }
        }

        // Prices by equipmentRarity name: Common 150 to 299, Uncommon 400 to 599, Rare 750 to 949.
        // Any other rarity gets 1050 to 1249.
        for (int shopIndex = 0; shopIndex < currentHex.equipmentShop.Count; shopIndex++)
        {
            if (currentHex.equipmentShop[shopIndex].cardForSale.equipmentRarity.ToString() == "Common")
            {
                var cardPrice = Random.Range(150, 300);
                currentHex.equipmentShop[shopIndex].cardCost = cardPrice;
            }
            else
            {
                if (currentHex.equipmentShop[shopIndex].cardForSale.equipmentRarity.ToString() == "Uncommon")
                {
                    var cardPrice = Random.Range(400, 600);
                    currentHex.equipmentShop[shopIndex].cardCost = cardPrice;
                }
                else
                {
                    if (currentHex.equipmentShop[shopIndex].cardForSale.equipmentRarity.ToString() == "Rare")
                    {
                        var cardPrice = Random.Range(750, 950);
                        currentHex.equipmentShop[shopIndex].cardCost = cardPrice;
                    }
                    else
                    {
                        var cardPrice = Random.Range(1050, 1250);
                        currentHex.equipmentShop[shopIndex].cardCost = cardPrice;
                    }
                }
            }
        }
        SaveLoad.instance.AutoSaveGame();
    }

    /// <summary>
    /// Shows the clicked item and recomputes its discounted price and the buy button.
    /// </summary>
    void ClickedItem(int index)
    {
        SoundManager.instance.PlaySound(cardCycle, .5f);
        currentEquipmentIndex = index;
        equipmentHolder.GetComponent<ItemCardBuilder>().BuildCard(currentHex.equipmentShop[currentEquipmentIndex].cardForSale);
        var minusCostBy = Mathf.RoundToInt(currentHex.equipmentShop[currentEquipmentIndex].cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            minusCostBy = currentHex.equipmentShop[currentEquipmentIndex].cardCost;
        }
        equipmentPrice.text = (currentHex.equipmentShop[currentEquipmentIndex].cardCost - minusCostBy).ToString();

        if (PlayerManager.instance.playerStats.playerGold < currentHex.equipmentShop[currentEquipmentIndex].cardCost - minusCostBy)
        {
            equipmentBuyBtn.interactable = false;
        }
        else
        {
            equipmentBuyBtn.interactable = true;
        }

    }

    /// <summary>
    /// Computes the discounted price first, because both branches below need it.
    /// </summary>
    public void PurchaseEquipmentCard()
    {
        // The item's equipmentSlot enum value is used as the index into playerEquipment.
        int slot = (int)currentHex.equipmentShop[currentEquipmentIndex].cardForSale.equipmentSlot;

        var minusCostBy = Mathf.RoundToInt(currentHex.equipmentShop[currentEquipmentIndex].cardCost * PlayerManager.instance.playerStats.playerDiscount);
        if (PlayerManager.instance.playerStats.hasKingDiscount)
        {
            minusCostBy = currentHex.equipmentShop[currentEquipmentIndex].cardCost;
        }


        // When the slot is empty, the item is equipped at once and paid for, removed from the hex,
        // and the shop is rebuilt. The banner is then refreshed so it reflects the new gear.
        if (PlayerManager.instance.playerStats.playerEquipment[slot] == null)
        {
            MyAnalytics.BoughtItem(currentHex.equipmentShop[currentEquipmentIndex].cardForSale);
            SoundManager.instance.PlaySound(purchaseSound, 1);
            StartCoroutine(AnimateEquipmentToChatacterMenu());

            UnlockManager.instance.EquipmentCount(currentHex.equipmentShop[currentEquipmentIndex].cardForSale);

            currentHex.equipmentShop[currentEquipmentIndex].cardForSale.hasOwned = true;

            EquipmentManager.instance.EquipItem(currentHex.equipmentShop[currentEquipmentIndex].cardForSale);
            PlayerManager.instance.playerStats.playerGold -= (currentHex.equipmentShop[currentEquipmentIndex].cardCost - minusCostBy);
            PlayerManager.instance.PlayerProgress.goldSpent += (currentHex.equipmentShop[currentEquipmentIndex].cardCost - minusCostBy);
            currentHex.equipmentShop.Remove(currentHex.equipmentShop[currentEquipmentIndex]);
            itemPurchased.Raise();
            EnterEquipmentShop();
            CurrentBanner.instance.UpdateReferences();
        }
        else
        {
            // When the slot is occupied, nothing is charged or removed here. An EquipDialogue is
            // spawned with the item, its discounted price and the "city" tag.
            GameObject dialogueObj = Instantiate(alreadyEquipedPrefab);
            dialogueObj.GetComponent<EquipDialogue>().BuildDialogue(currentHex.equipmentShop[currentEquipmentIndex].cardForSale, currentHex.equipmentShop[currentEquipmentIndex].cardCost - minusCostBy, "city");
        }


    }
    /// <summary>
    /// Follow-up to the equip dialogue. It records the purchase, marks the item owned, removes it
    /// from the hex at currentEquipmentIndex and rebuilds the shop. It changes neither gold nor
    /// equipment here, and the index must not have changed since the dialogue opened.
    /// </summary>
    public void PurchasedOverOther()
    {
        MyAnalytics.BoughtItem(currentHex.equipmentShop[currentEquipmentIndex].cardForSale);
        SoundManager.instance.PlaySound(purchaseSound, 1);
        UnlockManager.instance.EquipmentCount(currentHex.equipmentShop[currentEquipmentIndex].cardForSale);
        currentHex.equipmentShop[currentEquipmentIndex].cardForSale.hasOwned = true;
        currentHex.equipmentShop.Remove(currentHex.equipmentShop[currentEquipmentIndex]);
        itemPurchased.Raise();
        EnterEquipmentShop();
        CurrentBanner.instance.UpdateReferences();
    }

    /// <summary>
    /// Clones cardHolder into the object named "CityAnimationLayer" and flies the clone toward
    /// anchored position (110, 780), then destroys it.
    /// </summary>
    IEnumerator AnimateToChatacterMenu()
    {
        GameObject newCard = Instantiate(cardHolder, cardHolder.transform.position, cardHolder.transform.rotation);
        RectTransform card = newCard.GetComponent<RectTransform>();
        newCard.transform.SetParent(GameObject.Find("CityAnimationLayer").GetComponent<Transform>());
        newCard.transform.localScale = new Vector3(1f, 1f, 1f);
        Vector2 newArea = new Vector2(110f, 780f);

        // Each frame moves the clone 20 × deltaTime of the remaining distance, about a third at 60
        // fps, and shrinks its scale by 3.2 per second. The loop ends once it is within 0.05 units
        // of the target.
        while (Vector3.Distance(card.anchoredPosition, newArea) > .05f)
        {
            card.transform.localScale -= new Vector3(.16f, .16f, .16f) * Time.deltaTime * 20f;
            card.anchoredPosition = Vector3.Lerp(card.anchoredPosition, newArea, 20f * Time.deltaTime);
            yield return null;
        }
        Destroy(newCard);
    }

    /// <summary>
    /// The same flight for equipment. It clones equipmentHolder at cardHolder's position and
    /// rotation, heads for (-810, 260), and shrinks by 2.4 per second.
    /// </summary>
    IEnumerator AnimateEquipmentToChatacterMenu()
    {
        GameObject newCard = Instantiate(equipmentHolder, cardHolder.transform.position, cardHolder.transform.rotation);
        RectTransform card = newCard.GetComponent<RectTransform>();
        newCard.transform.SetParent(GameObject.Find("CityAnimationLayer").GetComponent<Transform>());
        newCard.transform.localScale = new Vector3(1f, 1f, 1f);
        Vector2 newArea = new Vector2(-810f, 260f);

        while (Vector3.Distance(card.anchoredPosition, newArea) > .05f)
        {
            card.transform.localScale -= new Vector3(.12f, .12f, .12f) * Time.deltaTime * 20f;
            card.anchoredPosition = Vector3.Lerp(card.anchoredPosition, newArea, 20f * Time.deltaTime);
            yield return null;
        }
        Destroy(newCard);
    }



    #endregion

    #region trainer
    /// <summary>
    /// Health training costs 500 per hex level counting from 1, minus the discount. Power, Arcana
    /// and Expertise cost the tier base times (1 + the number bought at that tier), minus the
    /// discount.
    /// </summary>
    void EnterTrainer()
    {
        var hexLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;

        // Example: hexLevel 2 gives 1500, and a 0.1 discount leaves 1350. Unlike the other three
        // prices, this one is not clamped at zero.
        trainerHealthPriceInt = 500 * (hexLevel + 1);

        trainerHealthPriceInt -= Mathf.RoundToInt(trainerHealthPriceInt * PlayerManager.instance.playerStats.playerDiscount);

        trainerHealthPrice.text = trainerHealthPriceInt.ToString();

        // The tier bases are 600, 900, 1500 and 2400 for hex levels 0 to 3, and 3600 for any other
        // level. Example: hexLevel 1 with two Power already bought gives 900 + 1800 = 2700, and a
        // 0.2 discount leaves 2160.
        if (hexLevel == 0)
        {
            trainerPowPriceInt = 600 + 600 * PlayerManager.instance.playerStats.level1PowBought;
            trainerArcPriceInt = 600 + 600 * PlayerManager.instance.playerStats.level1ArcBought;
            trainerExpPriceInt = 600 + 600 * PlayerManager.instance.playerStats.level1ExpBought;

            trainerPowPriceInt -= Mathf.RoundToInt(trainerPowPriceInt * PlayerManager.instance.playerStats.playerDiscount);

            trainerArcPriceInt -= Mathf.RoundToInt(trainerArcPriceInt * PlayerManager.instance.playerStats.playerDiscount);

            trainerExpPriceInt -= Mathf.RoundToInt(trainerExpPriceInt * PlayerManager.instance.playerStats.playerDiscount);
        }
        else
        {
            if (hexLevel == 1)
            {
                trainerPowPriceInt = 900 + 900 * PlayerManager.instance.playerStats.level2PowBought;
                trainerArcPriceInt = 900 + 900 * PlayerManager.instance.playerStats.level2ArcBought;
                trainerExpPriceInt = 900 + 900 * PlayerManager.instance.playerStats.level2ExpBought;

                trainerPowPriceInt -= Mathf.RoundToInt(trainerPowPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                trainerArcPriceInt -= Mathf.RoundToInt(trainerArcPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                trainerExpPriceInt -= Mathf.RoundToInt(trainerExpPriceInt * PlayerManager.instance.playerStats.playerDiscount);
            }
            else
            {
                if (hexLevel == 2)
                {
                    trainerPowPriceInt = 1500 + 1500 * PlayerManager.instance.playerStats.level3PowBought;
                    trainerArcPriceInt = 1500 + 1500 * PlayerManager.instance.playerStats.level3ArcBought;
                    trainerExpPriceInt = 1500 + 1500 * PlayerManager.instance.playerStats.level3ExpBought;

                    trainerPowPriceInt -= Mathf.RoundToInt(trainerPowPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                    trainerArcPriceInt -= Mathf.RoundToInt(trainerArcPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                    trainerExpPriceInt -= Mathf.RoundToInt(trainerExpPriceInt * PlayerManager.instance.playerStats.playerDiscount);
                }
                else
                {
                    if (hexLevel == 3)
                    {
                        trainerPowPriceInt = 2400 + 2400 * PlayerManager.instance.playerStats.level4PowBought;
                        trainerArcPriceInt = 2400 + 2400 * PlayerManager.instance.playerStats.level4ArcBought;
                        trainerExpPriceInt = 2400 + 2400 * PlayerManager.instance.playerStats.level4ExpBought;

                        trainerPowPriceInt -= Mathf.RoundToInt(trainerPowPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                        trainerArcPriceInt -= Mathf.RoundToInt(trainerArcPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                        trainerExpPriceInt -= Mathf.RoundToInt(trainerExpPriceInt * PlayerManager.instance.playerStats.playerDiscount);
                    }
                    else
                    {
                        trainerPowPriceInt = 3600 + 3600 * PlayerManager.instance.playerStats.level5PowBought;
                        trainerArcPriceInt = 3600 + 3600 * PlayerManager.instance.playerStats.level5ArcBought;
                        trainerExpPriceInt = 3600 + 3600 * PlayerManager.instance.playerStats.level5ExpBought;

                        trainerPowPriceInt -= Mathf.RoundToInt(trainerPowPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                        trainerArcPriceInt -= Mathf.RoundToInt(trainerArcPriceInt * PlayerManager.instance.playerStats.playerDiscount);

                        trainerExpPriceInt -= Mathf.RoundToInt(trainerExpPriceInt * PlayerManager.instance.playerStats.playerDiscount);
                    }
                }
            }
        }
        // Clamped at zero in case the discount removes more than the price.
        if (trainerPowPriceInt < 0)
        {
            trainerPowPriceInt = 0;
        }
        if (trainerArcPriceInt < 0)
        {
            trainerArcPriceInt = 0;
        }
        if (trainerExpPriceInt < 0)
        {
            trainerExpPriceInt = 0;
        }
        trainerPowPrice.text = trainerPowPriceInt.ToString();
        trainerArcPrice.text = trainerArcPriceInt.ToString();
        trainerExpPrice.text = trainerExpPriceInt.ToString();

        // Each button is usable only if gold covers its own price.
        if (PlayerManager.instance.playerStats.playerGold < trainerPowPriceInt)
        {
            powerBtn.interactable = false;
        }
        else
        {
            powerBtn.interactable = true;
        }
        if (PlayerManager.instance.playerStats.playerGold < trainerArcPriceInt)
        {
            arcanaBtn.interactable = false;
        }
        else
        {
            arcanaBtn.interactable = true;
        }
        if (PlayerManager.instance.playerStats.playerGold < trainerExpPriceInt)
        {
            expertiseBtn.interactable = false;
        }
        else
        {
            expertiseBtn.interactable = true;
        }
        if (PlayerManager.instance.playerStats.playerGold < trainerHealthPriceInt)
        {
            healthBtn.interactable = false;
        }
        else
        {
            healthBtn.interactable = true;
        }
    }

    /// <summary>
    /// Adds one Arcana and charges the shown price. The visited flag is set before GoBackCity so
    /// the refresh hides the trainer button. The bought count for this hex's tier then goes up,
    /// which raises the Arcana price at every trainer of that tier.
    /// </summary>
    public void TrainerArcana()
    {
        SoundManager.instance.PlaySound(purchaseSound, 1);
        PlayerManager.instance.playerStats.playerArcana++;
        PlayerManager.instance.playerStats.playerGold -= trainerArcPriceInt;
        MapData.currentHex.GetComponent<HexInfo>().hasVisitedtrainer = true;
        GoBackCity();
        var hexLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (hexLevel == 0)
        {
            PlayerManager.instance.playerStats.level1ArcBought += 1;
        }
        else
        {
            if (hexLevel == 1)
            {
                PlayerManager.instance.playerStats.level2ArcBought += 1;
            }
            else
            {
                if (hexLevel == 2)
                {
                    PlayerManager.instance.playerStats.level3ArcBought += 1;

                }
                else
                {
                    if (hexLevel == 3)
                    {
                        PlayerManager.instance.playerStats.level4ArcBought += 1;
                    }
                    else
                    {
                        PlayerManager.instance.playerStats.level5ArcBought += 1;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Same as TrainerArcana, for Expertise and its per-tier bought count.
    /// </summary>
    public void TrainerExpertise()
    {
        SoundManager.instance.PlaySound(purchaseSound, 1);
        PlayerManager.instance.playerStats.playerExpertise++;
        PlayerManager.instance.playerStats.playerGold -= trainerExpPriceInt;
        MapData.currentHex.GetComponent<HexInfo>().hasVisitedtrainer = true;
        GoBackCity();
        var hexLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (hexLevel == 0)
        {
            PlayerManager.instance.playerStats.level1ExpBought += 1;
        }
        else
        {

            if (hexLevel == 1)
            {
                PlayerManager.instance.playerStats.level2ExpBought += 1;
            }
            else
            {
                if (hexLevel == 2)
                {
                    PlayerManager.instance.playerStats.level3ExpBought += 1;

                }
                else
                {
                    if (hexLevel == 3)
                    {
                        PlayerManager.instance.playerStats.level4ExpBought += 1;
                    }
                    else
                    {
                        PlayerManager.instance.playerStats.level5ExpBought += 1;
                    }
                }
            }
        }

    }

    /// <summary>
    /// Same as TrainerArcana, for Power and its per-tier bought count.
    /// </summary>
    public void TrainerPower()
    {
        SoundManager.instance.PlaySound(purchaseSound, 1);
        PlayerManager.instance.playerStats.playerPower++;
        PlayerManager.instance.playerStats.playerGold -= trainerPowPriceInt;
        MapData.currentHex.GetComponent<HexInfo>().hasVisitedtrainer = true;
        GoBackCity();
        var hexLevel = MapData.currentHex.GetComponent<HexInfo>().hexLevel;
        if (hexLevel == 0)
        {
            PlayerManager.instance.playerStats.level1PowBought += 1;
        }
        else
        {

            if (hexLevel == 1)
            {
                PlayerManager.instance.playerStats.level2PowBought += 1;
            }
            else
            {
                if (hexLevel == 2)
                {
                    PlayerManager.instance.playerStats.level3PowBought += 1;

                }
                else
                {
                    if (hexLevel == 3)
                    {
                        PlayerManager.instance.playerStats.level4PowBought += 1;
                    }
                    else
                    {
                        PlayerManager.instance.playerStats.level5PowBought += 1;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds 8 Vitality and recomputes maxHealth as Vitality × 5, which is 40 more, then heals 30.
    /// No bought count is kept, so the health price never rises.
    /// </summary>
    public void TrainerHealth()
    {
        SoundManager.instance.PlaySound(purchaseSound, 1);
        PlayerManager.instance.playerStats.playerVitality += 8;
        PlayerManager.instance.playerStats.maxHealth = PlayerManager.instance.playerStats.playerVitality * 5;
        Damager.PlayerHeal(30);
        PlayerManager.instance.playerStats.playerGold -= trainerHealthPriceInt;
        MapData.currentHex.GetComponent<HexInfo>().hasVisitedtrainer = true;
        GoBackCity();
    }
    #endregion

    #region War Master
    /// <summary>
    /// Prices the next power step from powerLevel. At -1 it costs 1000 and offers the first power.
    /// At 0 it costs 1500 and offers the second. At any higher level it costs 3500 and offers the
    /// third. Each price has the discount taken off and is clamped at zero.
    /// </summary>
    public void EnterWarMaster()
    {
        if (PlayerManager.instance.playerStats.powerLevel == -1)
        {
            pricePowerUpgrade = 1000;
            pricePowerUpgrade -= Mathf.RoundToInt(pricePowerUpgrade * PlayerManager.instance.playerStats.playerDiscount);
            if (pricePowerUpgrade < 0)
            {
                pricePowerUpgrade = 0;
            }

            currentPower.text = "None";
            nextPower.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
            upgradePowerPriceText.text = pricePowerUpgrade.ToString();
        }
        else
        {
            if (PlayerManager.instance.playerStats.powerLevel == 0)
            {
                pricePowerUpgrade = 1500;
                pricePowerUpgrade -= Mathf.RoundToInt(pricePowerUpgrade * PlayerManager.instance.playerStats.playerDiscount);
                if (pricePowerUpgrade < 0)
                {
                    pricePowerUpgrade = 0;
                }

                currentPower.text = PlayerManager.instance.playerStats.classSelected.classPower.powerDesc;
                nextPower.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
                upgradePowerPriceText.text = pricePowerUpgrade.ToString();
            }
            else
            {
                pricePowerUpgrade = 3500;
                pricePowerUpgrade -= Mathf.RoundToInt(pricePowerUpgrade * PlayerManager.instance.playerStats.playerDiscount);
                if (pricePowerUpgrade < 0)
                {
                    pricePowerUpgrade = 0;
                }

                currentPower.text = PlayerManager.instance.playerStats.classSelected.classPowerTwo.powerDesc;
                nextPower.text = PlayerManager.instance.playerStats.classSelected.classPowerThree.powerDesc;
                upgradePowerPriceText.text = pricePowerUpgrade.ToString();
            }
        }
        if (PlayerManager.instance.playerStats.playerGold < pricePowerUpgrade)
        {
            upgradePowerBtn.interactable = false;
        }
        else
        {
            upgradePowerBtn.interactable = true;
        }


    }

    /// <summary>
    /// Raises powerLevel by one. SetPower is called only on the step from -1 to 0, the first
    /// purchase. The War Master visited flag is set before GoBackCity so its button is hidden.
    /// </summary>
    public void PurchasePowerUpgrade()
    {
        PlayerManager.instance.playerStats.powerLevel++;
        if (PlayerManager.instance.playerStats.powerLevel == 0)
        {
            PlayerManager.instance.SetPower();
        }
        PlayerManager.instance.playerStats.hasPurchasedPower = true;
        MapData.currentHex.GetComponent<HexInfo>().hasVisitedWarMaster = true;
        PlayerManager.instance.playerStats.playerGold -= pricePowerUpgrade;
        powerUpgradePurchased.Raise();
        GoBackCity();
    }
    #endregion

    #region Black Market
    /// <summary>
    /// The hex is marked visited on entry, so leaving without buying also hides the black market
    /// button. One item is drawn from the whole ultraRareEquipment list, which must not be empty,
    /// at a price of 2000 to 2249 minus the discount. The game is then saved.
    /// </summary>
    public void EnterBlackMarket()
    {
        MapData.currentHex.GetComponent<HexInfo>().hasVisitedMarket = true;
        var itemsInOrder = Random.Range(0, EquipmentManager.instance.itemDatabase.ultraRareEquipment.Count);
        bmItemSO = EquipmentManager.instance.itemDatabase.ultraRareEquipment[itemsInOrder];
        bmItemObj.GetComponent<ItemCardBuilder>().BuildCard(bmItemSO);

        bmItemPrice = Random.Range(2000, 2250);

        bmItemPrice -= Mathf.RoundToInt(bmItemPrice * PlayerManager.instance.playerStats.playerDiscount);
        if (bmItemPrice < 0)
        {
            bmItemPrice = 0;
        }

        if (PlayerManager.instance.playerStats.playerGold >= bmItemPrice)
        {
            bmPurchaseBtn.interactable = true;
        }
        else
        {
            bmPurchaseBtn.interactable = false;

        }
        bmPriceText.text = bmItemPrice.ToString();

        SaveLoad.instance.AutoSaveGame();
    }

    /// <summary>
    /// Charges the rolled price and puts the item into equipmentInventory rather than equipping it.
    /// </summary>
    public void PurchaseBlackMarket()
    {
        PlayerManager.instance.playerStats.playerGold -= bmItemPrice;
        PlayerManager.instance.playerStats.equipmentInventory.Add(bmItemSO);
        GoBackCity();
    }
    #endregion

    #region Temple
    /// <summary>
    /// Always opens on the entrance view and recomputes the three discounted prices and their
    /// buttons.
    /// </summary>
    public void EnterTemple()
    {
        templeEntrance.SetActive(true);
        templeInterior.SetActive(false);



        cursePrice = 2000;
        cursePrice -= Mathf.RoundToInt(cursePrice * PlayerManager.instance.playerStats.playerDiscount);
        if (cursePrice < 0)
        {
            cursePrice = 0;
        }
        // The curse button starts disabled. It is enabled only when gold covers the price and at
        // least one of the player's boons is not positive.
        templeCurseBtn.interactable = false;

        templeCurseText.text = cursePrice.ToString();
        if (PlayerManager.instance.playerStats.playerGold >= cursePrice)
        {
            foreach (BoonScriptableObject tempBoon in PlayerManager.instance.playerStats.boons)
            {
                if (!tempBoon.isPositive)
                {
                    templeCurseBtn.interactable = true;
                }
            }
        }
        else
        {
            templeCurseBtn.interactable = false;
        }

        smallDonation = 1000;
        smallDonation -= Mathf.RoundToInt(smallDonation * PlayerManager.instance.playerStats.playerDiscount);
        if (smallDonation < 0)
        {
            smallDonation = 0;
        }
        templeSmallText.text = smallDonation.ToString();
        if (PlayerManager.instance.playerStats.playerGold >= smallDonation)
        {
            templeSmallDonation.interactable = true;
        }
        else
        {
            templeSmallDonation.interactable = false;
        }

        largeDonation = 2500;
        largeDonation -= Mathf.RoundToInt(largeDonation * PlayerManager.instance.playerStats.playerDiscount);
        if (largeDonation < 0)
        {
            largeDonation = 0;
        }
        templeLargeText.text = largeDonation.ToString();
        if (PlayerManager.instance.playerStats.playerGold >= largeDonation)
        {
            templeLargeDonation.interactable = true;
        }
        else
        {
            templeLargeDonation.interactable = false;
        }
    }

    /// <summary>
    /// Takes the curse price, then walks the children of the scene object named "BoonArea" and ends
    /// the effect of the first boon that is not positive. It switches to the interior only when
    /// such a boon was found.
    /// </summary>
    public void EndCurse()
    {
        var boonParent = GameObject.Find("BoonArea");
        PlayerManager.instance.playerStats.playerGold -= cursePrice;
        foreach (Transform tempBoon in boonParent.transform)
        {
            if (!tempBoon.gameObject.GetComponent<Iboon>().thisboon.isPositive)
            {
                templeCurseText.text = tempBoon.gameObject.GetComponent<Iboon>().thisboon.boonName + " removed. You feel as though a great weight has been lifted off your body";
                templeEntrance.SetActive(false);
                templeInterior.SetActive(true);
                tempBoon.gameObject.GetComponent<Iboon>().EndEffect();
                break;
            }

        }
        // Re-entering refreshes prices and buttons; a curse lifted above is then shown on the
        // interior.
        if (templeInterior.activeSelf)
        {
            ShowTempleOutcome();
        }
        else
        {
            EnterTemple();
        }
    }

    /// <summary>
    /// Charges the small donation, then grants a common or an uncommon good boon with equal odds
    /// and shows its name on the interior.
    /// </summary>
    public void Smalldonation()
    {
        PlayerManager.instance.playerStats.playerGold -= smallDonation;
        var rng = Random.Range(0, 2);
        if (rng == 0)
        {
            BoonScriptableObject thisBoon = BoonManager.instance.GetGoodBoonByRarity("common");
            BoonManager.instance.SetBoon(thisBoon);
            templeCurseText.text = "You feel " + thisBoon.boonName;
            templeEntrance.SetActive(false);
            templeInterior.SetActive(true);
        }
        else
        {
            BoonScriptableObject thisBoon = BoonManager.instance.GetGoodBoonByRarity("uncommon");
            BoonManager.instance.SetBoon(thisBoon);
            templeCurseText.text = "You feel " + thisBoon.boonName;
            templeEntrance.SetActive(false);
            templeInterior.SetActive(true);
        }
        ShowTempleOutcome();
    }

    /// <summary>
    /// Charges the large donation and always grants a rare good boon.
    /// </summary>
    public void LargeDonation()
    {
        PlayerManager.instance.playerStats.playerGold -= largeDonation;
        BoonScriptableObject thisBoon = BoonManager.instance.GetGoodBoonByRarity("rare");
        BoonManager.instance.SetBoon(thisBoon);
        templeCurseText.text = "You feel " + thisBoon.boonName;
        templeEntrance.SetActive(false);
        templeInterior.SetActive(true);
        ShowTempleOutcome();
    }

    /// <summary>
    /// Re-enters the temple to refresh prices and buttons, which writes the curse price over
    /// templeCurseText, then shows the result that was set there on the interior's templeText.
    /// </summary>
    private void ShowTempleOutcome()
    {
        templeText.text = templeCurseText.text;
        EnterTemple();
        templeEntrance.SetActive(false);
        templeInterior.SetActive(true);
    }
    #endregion

    #region Gamble
    /// <summary>
    /// The stake is a flat 300 gold with no discount, so the entrance button needs at least 300.
    /// </summary>
    public void EnterGamble()
    {
        gambleEntrance.SetActive(true);
        gambleGame.SetActive(false);
        gambleOutcome.SetActive(false);

        if (PlayerManager.instance.playerStats.playerGold >= 300)
        {
            gambleEntranceBtn.interactable = true;
        }
        else
        {
            gambleEntranceBtn.interactable = false;
        }
    }

    /// <summary>
    /// The shown number is 3 to 7 and the hidden number is 1 to 10. A tie is moved one step down or
    /// up at random, so a round never ties. For example, 5 and 5 becomes 5 against 4 or 6.
    /// </summary>
    public void Gamble()
    {
        gambleEntrance.SetActive(false);
        gambleGame.SetActive(true);
        gambleOutcome.SetActive(false);
        gambleNumber = Random.Range(3, 8);
        gambleGameText.text = gambleNumber.ToString();
        gambleNewNumber = Random.Range(1, 11);
        if (gambleNewNumber == gambleNumber)
        {
            var rng = Random.Range(0, 2);
            if (rng == 0)
            {
                gambleNewNumber--;
            }
            else
            {
                gambleNewNumber++;
            }
        }
    }
    /// <summary>
    /// The guess is that the hidden number is lower. It wins 300 if so and loses 300 otherwise.
    /// gameStatHexLost is incremented on every round, win or lose, and the game is saved after each
    /// round.
    /// </summary>
    public void GambleLower()
    {
        gambleGame.SetActive(false);
        gambleOutcome.SetActive(true);

        PlayerManager.instance.playerStats.gameStatHexLost++;

        gambleOutOriginal.text = gambleNumber.ToString();
        gambleOutNew.text = gambleNewNumber.ToString();
        if (gambleNewNumber < gambleNumber)
        {
            PlayerManager.instance.playerStats.playerGold += 300;
            gamebleOutText.text = "You win 300 gold";
        }
        else
        {
            PlayerManager.instance.playerStats.playerGold -= 300;
            gamebleOutText.text = "You lose 300 gold";
        }

        // Play again needs at least 300 gold left after this round.
        if (PlayerManager.instance.playerStats.playerGold >= 300)
        {
            gamblePlayAgain.interactable = true;
        }
        else
        {
            gamblePlayAgain.interactable = false;
        }
        SaveLoad.instance.AutoSaveGame();

    }

    /// <summary>
    /// The guess is that the hidden number is higher. Otherwise this matches GambleLower, including
    /// the stat increment and the save.
    /// </summary>
    public void GambleHigher()
    {
        gambleGame.SetActive(false);
        gambleOutcome.SetActive(true);


        PlayerManager.instance.playerStats.gameStatHexLost++;

        gambleOutOriginal.text = gambleNumber.ToString();
        gambleOutNew.text = gambleNewNumber.ToString();
        if (gambleNewNumber > gambleNumber)
        {
            PlayerManager.instance.playerStats.playerGold += 300;
            gamebleOutText.text = "You win 300 gold";
        }
        else
        {
            PlayerManager.instance.playerStats.playerGold -= 300;
            gamebleOutText.text = "You lose 300 gold";
        }

        if (PlayerManager.instance.playerStats.playerGold >= 300)
        {
            gamblePlayAgain.interactable = true;
        }
        else
        {
            gamblePlayAgain.interactable = false;
        }
        SaveLoad.instance.AutoSaveGame();
    }

    /// <summary>
    /// Draws a fresh pair of numbers. The 300-gold requirement was already applied to the
    /// play-again button.
    /// </summary>
    public void GambleAgain()
    {
        Gamble();
    }

    #endregion
}
