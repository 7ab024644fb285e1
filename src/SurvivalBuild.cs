/*
 * Runs the survival-mode setup screen, where the player spends a fixed gold budget before a run
 * starts. Awake resets the shared PlayerManager stats and gives 20000 gold. The player then buys
 * stat points, cards, potions and equipment pieces, and picks a skill that sets the class. Every
 * purchase subtracts from the single totalGold field, and Update copies that value to all gold
 * labels each frame. The card, potion and item shops share one flow: a first screen sets luck and
 * cost, buying deducts gold and rolls choices, and picking one adds it and closes through
 * CloseNoLoss. The start button stays disabled until the parameterless SelectSkill runs, and
 * StartSurvival then hands gold, health and the map to the managers.
 */
using DG.Tweening;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SurvivalBuild : MonoBehaviour {
	/// <summary>
	/// Handed to GameManager.instance.map by StartSurvival, so it is the map the run is played on.
	/// </summary>
	public MapSO survivalMap;

	[Header("Global Items")]
	public GameObject cardStatic;
	public GameObject cardSelect;
	public GameObject itemStatic;
	public GameObject itemSelect;
	/// <summary>
	/// The four purchase modals; CloseNoLoss hides all of them together with the skill modal.
	/// </summary>
	public GameObject purchaseCardsObj, purchasePotionsObj, purchaseItemObj, purchaseStatItem;
	/// <summary>
	/// Any inspector value is replaced in ResetPlayer by PlayerManager.instance.playerStats, so
	/// every edit on this screen lands on that shared object.
	/// </summary>
	public PlayerStats playerStats;
	public CharacterIconDatabase iconDb;

	//Assassinate
	public CardScriptableObject assassinate;

	[Header("numbers")]
	public int totalGold;
	/// <summary>
	/// Net gold spent on stat points, shown in statTotalCost. Each increase adds its price and each
	/// decrease subtracts it, so the value stays the sum of the stats bought.
	/// </summary>
	public int totalCostOfThing;
	/// <summary>
	/// Pending price of a card or potion roll: the base price plus the luck surcharge. Each Open
	/// method resets it, so it never carries over between visits.
	/// </summary>
	public int totalCostForCard, totalCostForPotion;
	public int totalCostForItem;
	public CardScriptableObject selectedCard;
	public CardScriptableObject selectedPotion;
	public EquipmentScriptableObject selectedItem;
	/// <summary>
	/// Shared by the card, potion and item screens and kept between 0 and 10 by the luck buttons.
	/// The card and potion rolls add it to the random level. SetupItemPurchase does not read it, so
	/// for items it only raises the cost.
	/// </summary>
	public int luck;

	[Header("Main Items")]
	public Button startGame;
	public GameObject blocker;
	public Text goldAmount;
	public Button purchaseCards;
	public Button purchasePotions;
	public Button purchaseEquipment;
	public Button purchaseStats;
	public Text skillBtnText;

	//Deck Stuff
	public GameObject deckObj;
	public Transform deckContent;

	//Equipment Stuff
	public GameObject equipmentObj;
	public GameObject headItem;
	public GameObject armorItem;
	public GameObject mainItem;
	public GameObject offItem;
	public GameObject neckItem;
	public GameObject ringItem;
	public GameObject artifactItem;
	public GameObject iconSelect;

	[Header("Character Items")]
	public Image characterImage;
	public Text currentEnergy;
	public Text maxEnergy;
	public Text healthAmount;
	public Text powerAmt;
	public Text arcanaAmt;
	public Text expertiseAmt;

	/// <summary>
	/// SelectSkill indexes entries 0 to 8 by skill name, so this list needs nine classes in that
	/// name order.
	/// </summary>
	public List<ClassScriptableObject> classes;
	/// <summary>
	/// Awake and OpenkSkills read indexes 0 to 8, so nine powers are required and their order fixes
	/// which skill button shows which power.
	/// </summary>
	public List<PowerScriptableObject> powers;
	public PowerScriptableObject selectedpower;

	//selected skill stuff
	public GameObject skillObj;
	public Image skillImg;
	public Text skillHeader, skillDesc;

	[Header("Select Skills")]
	public GameObject skillObjModal;
	public Button skillSet;
	public Text skillSetText;
	public List<GameObject> skillObjs;

	//stat purchase
	[Header("Stat Purchase")]
	public Text statGoldAmt, statTotalCost;
	public Text arcanaText, powerText, expertiseText, energyText, healthText;
	public Button purchaseStatsBtn, powerDownBtn, arcanaDownBtn, expertiseDownBtn, energyDownBtn, healthDownBtn;

	//first card purchase
	[Header("Card Purchase")]
	public GameObject firstCardArea;
	public Text cardGoldAmt;
	public Text cardLuckText, totalCost;
	public Button cardIncreaeLuck, cardDecreaseLuck, cardPurchaseBtn;

	//Second card purchase
	public GameObject secondCardArea;
	/// <summary>
	/// SetUpPurchase fills indexes 0 to 3, so four card objects are needed.
	/// </summary>
	public GameObject[] purchaseCardObjs;
	public Button cardRerollBtn;
	public Button selectCardBtn;
	public Text selectCardText;

	//Potion Purchase
	[Header("Potion Purchase")]
	public GameObject firstPotionArea;
	public Text potionGoldAmt;
	public Text potionLuckText;
	public Button potionIncreaeLuck, potionDecreaseLuck;
	public Text totalPotionCost;
	public Button potionPurchaseBtn;

	//Second Potion Purchase
	public GameObject secondPotionArea;
	/// <summary>
	/// SetUpPotionPurchase fills indexes 0 to 2, so three potion objects are needed.
	/// </summary>
	public GameObject[] purchasePotionObjs;
	public Button potionRerollBtn;
	public Button selectPotionBtn;
	public Text selectPotionText;

	//Item Buy
	[Header("Item Purchase")]
	public GameObject firstItemArea;
	/// <summary>
	/// Awake and SelectSlot index 0 to 6 in both this array and itemSlotImages, so each needs seven
	/// entries in matching order. A slot button's GameObject name is what gets passed to
	/// GetSlotGear.
	/// </summary>
	public GameObject[] itemSlots;
	public Image[] itemSlotImages;
	/// <summary>
	/// Holds the clicked slot button's name and is cleared to string.Empty on deselect.
	/// CheckItemPurchaseFirst treats that as no slot chosen.
	/// </summary>
	public string selectedSlot;
	public Text itemGoldAmt;
	public Text itemLuckText, itemTotalCost;
	public Button itemLuckUp, itemLuckdown, itemPurchaseBtn;
	public Text itemPurchaseBtnText;

	//Second Item Buy
	public GameObject itemSecondArea;
	public GameObject[] itemObjs;
	public Button itemRerollBtn;
	public Button itemSeclectBtn;
	public Text itemSelectBtnText;

	public GameObject classObj;

	/// <summary>
	/// GameManager.instance and PlayerManager.instance must already exist when this runs, because
	/// it writes to both before anything else.
	/// </summary>
	private void Awake() {
		classObj.SetActive(false);
		startGame.interactable = false;
		GameManager.instance.survivalGame = true;
		//First set up the player
		ResetPlayer();
		//Gold starting
		totalGold = 20000;
		// The stat spending total starts at zero against the fresh 20000 budget.
		totalCostOfThing = 0;

		// The portrait shown on this screen at Awake becomes the player's image.
		playerStats.playerImage = characterImage.sprite;

		playerStats.handSize = 5;
		// Clearing here lets SelectItemToAdd and SetUpEquipment start from no gear, so each slot
		// can be filled once and then replaced.
		playerStats.survivalEquipment.Clear();
		//setup the equipment buttons
		for (int i = 0; i < 7; i++) {
			// Dark grey marks an unselected slot; SelectSlot turns the chosen one white.
			itemSlotImages[i].color = new Color(.3f, .3f, .3f, 1f);
			// A C# for loop shares one i across iterations, so a lambda capturing i would see 7 on
			// every click. The copy fixes each button to its own index.
			int slotPick = i;
			itemSlots[i].GetComponent<Button>().onClick.AddListener(() => { SelectSlot(itemSlots[slotPick].name, slotPick); });
		}
		//SetUp the skills
		for (int i = 0; i < 9; i++) {
			// Copied into locals for the same closure reason, so each of the nine buttons keeps
			// its own power and object.
			var objButt = skillObjs[i];
			var cardButt = powers[i];
			skillObjs[i].GetComponent<Button>().onClick.AddListener(() => { SelectSkill(cardButt, objButt); });
		}
	}

	/// <summary>
	/// Only energy and vitality are reset, to 3 and 15. Power, arcana and expertise keep whatever
	/// the shared stats already hold.
	/// </summary>
	private void ResetPlayer() {
		playerStats = PlayerManager.instance.playerStats;
		PlayerManager.instance.playerStats.maxEnergy = 3;
		PlayerManager.instance.playerStats.playerVitality = 15;
	}

	private void Start() {
		maxEnergy.text = playerStats.maxEnergy.ToString();
		// Health is shown as vitality times five, so the starting 15 vitality displays as 75.
		healthAmount.text = (playerStats.playerVitality * 5).ToString();
		powerAmt.text = playerStats.playerPower.ToString();
		arcanaAmt.text = playerStats.playerArcana.ToString();
		expertiseAmt.text = playerStats.playerExpertise.ToString();
		purchaseCardsObj.SetActive(false);
		purchasePotionsObj.SetActive(false);
		purchaseItemObj.SetActive(false);
		purchaseStatItem.SetActive(false);
		deckObj.SetActive(true);
		equipmentObj.SetActive(false);
		iconSelect.SetActive(false);
		goldAmount.text = totalGold.ToString();
	}

	/// <summary>
	/// Writing every gold label each frame means the many methods that change totalGold never have
	/// to refresh those texts themselves.
	/// </summary>
	private void Update() {
		goldAmount.text = totalGold.ToString();
		statGoldAmt.text = totalGold.ToString();
		cardGoldAmt.text = totalGold.ToString();
		potionGoldAmt.text = totalGold.ToString();
		itemGoldAmt.text = totalGold.ToString();
	}

	/// <summary>
	/// Only opens the icon panel; nothing here closes it.
	/// </summary>
	public void ViewIcons() {
		iconSelect.SetActive(true);
	}

	public void SeeDeck() {
		equipmentObj.SetActive(false);
		deckObj.SetActive(true);
	}

	/// <summary>
	/// The equipment cards are rebuilt on every visit, so they always match
	/// playerStats.survivalEquipment.
	/// </summary>
	public void SeeEquipment() {
		equipmentObj.SetActive(true);
		deckObj.SetActive(false);
		SetUpEquipment();
	}

	//Deck Stuff
	private void SetupDeck() {
		// Deletes the old card objects first, so repeated calls rebuild the view instead of
		// stacking duplicates. Regular cards come first, then potions, all scaled to 0.6.
		foreach (Transform child in deckContent) {
			Destroy(child.gameObject);
		}

		foreach (var card in playerStats.playerDeck) {
			GameObject newCard = Instantiate(cardStatic, deckContent);
			newCard.GetComponent<CardBuilder>().BuildCard(true, card);
			newCard.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
		}

		foreach(var card in playerStats.potionDeck) {
			GameObject newCard = Instantiate(cardStatic, deckContent);
			newCard.GetComponent<CardBuilder>().BuildCard(true, card);
			newCard.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
		}
	}

	//Equipment Stuff
	public void SetUpEquipment() {
		// Every slot card is hidden first, so a slot with no gear stays hidden. If two entries
		// share a slot, the later one in the list is the card that gets built.
		headItem.SetActive(false);
		armorItem.SetActive(false);
		mainItem.SetActive(false);
		offItem.SetActive(false);
		neckItem.SetActive(false);
		ringItem.SetActive(false);
		artifactItem.SetActive(false);

		foreach (EquipmentScriptableObject eq in playerStats.survivalEquipment) {
			if (eq.equipmentSlot == EquipmentSlot.Head) {
				headItem.SetActive(true);
				headItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
			else if (eq.equipmentSlot == EquipmentSlot.Chest) {
				armorItem.SetActive(true);
				armorItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
			else if(eq.equipmentSlot == EquipmentSlot.MainHand)
            {
				mainItem.SetActive(true);
				mainItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
			else if (eq.equipmentSlot == EquipmentSlot.OffHand) {
				offItem.SetActive(true);
				offItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
			else if (eq.equipmentSlot == EquipmentSlot.Neck) {
				neckItem.SetActive(true);
				neckItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
			else if (eq.equipmentSlot == EquipmentSlot.Ring) {
				ringItem.SetActive(true);
				ringItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
			else if(eq.equipmentSlot == EquipmentSlot.Artifact) {
				artifactItem.SetActive(true);
				artifactItem.GetComponent<ItemCardBuilder>().BuildCard(eq);
			}
		}
	}


	#region Stat Purchase
	/// <summary>
	/// Copies the current stats into the modal, with health again shown as vitality times five. It
	/// then refreshes button states through CheckStatDowns.
	/// </summary>
	public void OpenStatPurchase() {
		purchaseStatItem.SetActive(true);
		statTotalCost.text = totalCostOfThing.ToString();
		arcanaText.text = playerStats.playerArcana.ToString();
		powerText.text = playerStats.playerPower.ToString();
		expertiseText.text = playerStats.playerExpertise.ToString();
		energyText.text = playerStats.maxEnergy.ToString();
		healthText.text = (playerStats.playerVitality * 5).ToString();

		CheckStatDowns();
	}

	/// <summary>
	/// Enables a decrease button only while that stat is above its floor. It ends with
	/// CheckStatPurchase, so every stat change also rechecks the purchase button.
	/// </summary>
	private void CheckStatDowns() {
		if (playerStats.playerPower != 0) {
			powerDownBtn.interactable = true;
		}
		else {
			powerDownBtn.interactable = false;
		}

		if (playerStats.playerArcana != 0) {
			arcanaDownBtn.interactable = true;
		}
		else {
			arcanaDownBtn.interactable = false;
		}

		if (playerStats.playerExpertise != 0) {
			expertiseDownBtn.interactable = true;
		}
		else {
			expertiseDownBtn.interactable = false;
		}

		// Energy can't go below the base of 3 set in ResetPlayer, and vitality can't go below its
		// starting 15. The other stats floor at 0.
		if (playerStats.maxEnergy != 3) {
			energyDownBtn.interactable = true;
		}
		else {
			energyDownBtn.interactable = false;
		}

		if (playerStats.playerVitality > 15) {
			healthDownBtn.interactable = true;
		}
		else {
			healthDownBtn.interactable = false;
		}
		CheckStatPurchase();
	}

	//Stat Purchase Stuff
	#region Increases and Decreases

	public void IncreasePower() {
		playerStats.playerPower++;
		powerText.text = playerStats.playerPower.ToString();
		totalCostOfThing += 1500;
		totalGold -= 1500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	/// <summary>
	/// Mirrors IncreasePower: it refunds the same 1500, so buying and selling back one point leaves
	/// the gold unchanged.
	/// </summary>
	public void DecreasePower() {
		playerStats.playerPower--;
		powerText.text = playerStats.playerPower.ToString();
		totalCostOfThing -= 1500;
		totalGold += 1500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	/// <summary>
	/// Arcana and expertise cost 1500 per point, the same as power.
	/// </summary>
	public void IncreaseArcana() {
		playerStats.playerArcana++;
		arcanaText.text = playerStats.playerArcana.ToString();
		totalCostOfThing += 1500;
		totalGold -= 1500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	public void DecreaseArcana() {
		playerStats.playerArcana--;
		arcanaText.text = playerStats.playerArcana.ToString();
		totalCostOfThing -= 1500;
		totalGold += 1500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	public void IncreaseExpertise() {
		playerStats.playerExpertise++;
		expertiseText.text = playerStats.playerExpertise.ToString();
		totalCostOfThing += 1500;
		totalGold -= 1500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	public void DecreaseExpertise() {
		playerStats.playerExpertise--;
		expertiseText.text = playerStats.playerExpertise.ToString();
		totalCostOfThing -= 1500;
		totalGold += 1500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	/// <summary>
	/// Energy costs 3500 per point. From the base of 3, raising it to 4 costs 3500 and to 5 costs
	/// 7000 in total.
	/// </summary>
	public void IncreaseEnergy() {
		playerStats.maxEnergy++;
		energyText.text = playerStats.maxEnergy.ToString();
		totalCostOfThing += 3500;
		totalGold -= 3500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	public void DecreaseEnergy() {
		playerStats.maxEnergy--;
		energyText.text = playerStats.maxEnergy.ToString();
		totalCostOfThing -= 3500;
		totalGold += 3500;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	/// <summary>
	/// Vitality costs 250 per point and each point adds 5 shown health. For example, 17 vitality
	/// costs 500 more and shows 85.
	/// </summary>
	public void IncreaseHealth() {
		playerStats.playerVitality++;
		healthText.text = (playerStats.playerVitality * 5).ToString();
		totalCostOfThing += 250;
		totalGold -= 250;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	/// <summary>
	/// The refund matches IncreaseHealth, so totalCostOfThing and totalGold move in step.
	/// </summary>
	public void DecreaseHealth() {
		playerStats.playerVitality--;
		healthText.text = (playerStats.playerVitality * 5).ToString();
		totalCostOfThing -= 250;
		totalGold += 250;
		statTotalCost.text = totalCostOfThing.ToString();
		CheckStatDowns();
	}

	#endregion
	/// <summary>
	/// Increases are not limited by gold, so totalGold can go below zero. This check then disables
	/// the purchase button until enough points are sold back.
	/// </summary>
	public void CheckStatPurchase() {
		if (totalGold < 0) {
			purchaseStatsBtn.interactable = false;
		}
		else {
			purchaseStatsBtn.interactable = true;
		}
	}

	/// <summary>
	/// Pushes the chosen stats onto the main screen labels. It does not restore gold, so the stat
	/// changes stay applied after closing.
	/// </summary>
	public void CloseStats() {
		purchaseStatItem.SetActive(false);
		maxEnergy.text = playerStats.maxEnergy.ToString();
		healthAmount.text = (playerStats.playerVitality*5).ToString();
		arcanaAmt.text = playerStats.playerArcana.ToString();
		powerAmt.text = playerStats.playerPower.ToString();
		expertiseAmt.text = playerStats.playerExpertise.ToString();
		SetupDeck();
	}
	#endregion

	#region Card Purchase
	/// <summary>
	/// Each visit starts from luck 0 and the 500 base price; the label is set to match without
	/// recomputing.
	/// </summary>
	public void OpenCardPurchase() {
		luck = 0;
		totalCostForCard = 500;
		cardLuckText.text = "0";
		totalCost.text = "500";
		purchaseCardsObj.SetActive(true);
		firstCardArea.SetActive(true);
		secondCardArea.SetActive(false);
		CheckCardPurchaseFirst();
		CheckCardLuckBtn();
	}

	// used for the card, potions, and item purchases
	public void CloseNoLoss() {
		// Only hides panels. Gold already spent on a roll or reroll is not refunded, and no card,
		// potion or item is added.
		purchaseCardsObj.SetActive(false);
		purchasePotionsObj.SetActive(false);
		purchaseItemObj.SetActive(false);
		purchaseStatItem.SetActive(false);
		skillObjModal.SetActive(false);
	}

	#region Firat Card Screen
	/// <summary>
	/// The buy button needs at least the full price in gold. For example, 1200 gold allows a price
	/// of 1200 but not 1300.
	/// </summary>
	public void CheckCardPurchaseFirst() {
		if (totalCostForCard > totalGold) {
			cardPurchaseBtn.interactable = false;
		}
		else {
			cardPurchaseBtn.interactable = true;
		}
	}

	/// <summary>
	/// Each luck point adds 100 to the price. The label shows luck times 100, so luck 3 reads 300
	/// and the price is 800.
	/// </summary>
	public void IncreaseCardLuck() {
		luck++;
		cardLuckText.text = (luck * 100).ToString();
		totalCostForCard += 100;
		totalCost.text = totalCostForCard.ToString();
		CheckCardLuckBtn();
		CheckCardPurchaseFirst();
	}

	public void DecreaseCardLuck() {
		luck--;
		cardLuckText.text = (luck * 100).ToString();
		totalCostForCard -= 100;
		totalCost.text = totalCostForCard.ToString();
		CheckCardLuckBtn();
		CheckCardPurchaseFirst();
	}

	/// <summary>
	/// Limits luck to 0 through 10 by disabling the button that would leave that range. The card
	/// price therefore tops out at 1500.
	/// </summary>
	public void CheckCardLuckBtn() {
		if (luck == 0) {
			cardDecreaseLuck.interactable = false;
			cardIncreaeLuck.interactable = true;
		}
		else if (luck == 10) {
			cardDecreaseLuck.interactable = true;
			cardIncreaeLuck.interactable = false;
		}
		else {
			cardDecreaseLuck.interactable = true;
			cardIncreaeLuck.interactable = true;
		}
	}

	/// <summary>
	/// Charges the full price, including luck, before rolling. Reroll is disabled if fewer than 500
	/// gold remain, because each reroll costs 500.
	/// </summary>
	public void CardPurchase() {
		firstCardArea.SetActive(false);
		secondCardArea.SetActive(true);
		//remove the gold
		totalGold -= totalCostForCard;
		selectCardBtn.interactable = false;
		if (totalGold < 500) {
			cardRerollBtn.interactable = false;
		}
		SetUpPurchase();
	}
	#endregion

	#region Second Card Purchase Purchase

	/// <summary>
	/// Rolls each of four cards separately. Random.Range with ints returns 0 to 49, and luck shifts
	/// that up to at most 59. The cut-offs are below 30 common, 30 to 44 uncommon, 45 to 55 rare,
	/// and 56 or more ultrarare. At luck 0 the roll tops out at 49, so ultrarare cannot appear. At
	/// luck 10 the roll covers 10 to 59, giving 20, 15, 11 and 4 chances out of 50.
	/// </summary>
	private void SetUpPurchase() {
		for (int i = 0; i < 4; i++) {
			CardScriptableObject card = null;
			int cardLevel = Random.Range(0, 50);
			cardLevel += luck;
			if (cardLevel < 30) {
				card = CardManager.instance.GetRandomCard("common");
			}
			else if (cardLevel < 45) {
				card = CardManager.instance.GetRandomCard("uncommon");
			}
			else if (cardLevel < 56) {
				card = CardManager.instance.GetRandomCard("rare");
			}
			else {
				card = CardManager.instance.GetRandomCard("ultrarare");
			}
			purchaseCardObjs[i].GetComponent<CardBuilder>().BuildCard(true, card);
			purchaseCardObjs[i].transform.localScale = new Vector3(.8f, .8f, .8f);
			var cardButt = card;
			GameObject obj = purchaseCardObjs[i];
			//now set up the button
			purchaseCardObjs[i].GetComponent<Button>().onClick.RemoveAllListeners();
			purchaseCardObjs[i].GetComponent<Button>().onClick.AddListener(() => { SelectCard(cardButt, obj); });

		}
	}

	/// <summary>
	/// Resets every card to 0.8 and grows the clicked one to 0.9 in x and y. Clicking the selected
	/// card again deselects it. Matching is by card reference, so if two slots roll the same card,
	/// clicking the other slot also deselects.
	/// </summary>
	private void SelectCard(CardScriptableObject card, GameObject cardObject) {
		foreach (var item in purchaseCardObjs) {
			item.transform.localScale = new Vector3(.8f, .8f, .8f);
		}
		if (card == selectedCard) {
			cardObject.transform.localScale = new Vector3(.8f, .8f, .8f);
			selectedCard = null;
			selectCardText.text = "Select a card";
			selectCardBtn.interactable = false;
		}
		else {
			selectedCard = card;
			cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
			selectCardText.text = "Select " + selectedCard.cardName;
			selectCardBtn.interactable = true;
		}

	}

	/// <summary>
	/// Charges 500, rolls four new cards and clears the selection. The gold check only disables the
	/// button for later rerolls.
	/// </summary>
	public void Reroll() {
		totalGold -= 500;
		SetUpPurchase();
		if (totalGold < 500) {
			cardRerollBtn.interactable = false;
		}
		selectedCard = null;
		selectCardText.text = "Select a card";
		selectCardBtn.interactable = false;
	}

	/// <summary>
	/// Adds the chosen card, resets luck and rebuilds the deck view before closing. It relies on
	/// the select button staying disabled while selectedCard is null.
	/// </summary>
	public void SelectCardToAdd() {
		playerStats.playerDeck.Add(selectedCard);
		selectedCard = null;
		luck = 0;
		SetupDeck();
		CloseNoLoss();
	}

	#endregion
	#endregion

	#region Potion Purchase
	/// <summary>
	/// Potions start at 700 with the same 100 per luck point, so luck 10 costs 1700.
	/// </summary>
	public void OpenPotionPurchase() {
		luck = 0;
		totalCostForPotion = 700;
		potionLuckText.text = "0";
		totalPotionCost.text = "700";
		purchasePotionsObj.SetActive(true);
		firstPotionArea.SetActive(true);
		secondPotionArea.SetActive(false);
		CheckPotionPurchaseFirst();
		CheckPotionLuckBtn();
	}

	#region First Open
	//How much it costs, how lucky you are
	public void CheckPotionPurchaseFirst() {
		// Same affordability rule as the card screen, applied to the potion price.
		if (totalCostForPotion > totalGold) {
			potionPurchaseBtn.interactable = false;
		}
		else {
			potionPurchaseBtn.interactable = true;
		}
	}

	/// <summary>
	/// The luck counter here is the same field the card and item screens use; each Open method
	/// resets it to 0.
	/// </summary>
	public void IncreasePotionLuck() {
		luck++;
		potionLuckText.text = (luck * 100).ToString();
		totalCostForPotion += 100;
		totalPotionCost.text = totalCostForPotion.ToString();
		CheckPotionLuckBtn();
		CheckPotionPurchaseFirst();
	}

	public void DecreasePotionLuck() {
		luck--;
		potionLuckText.text = (luck * 100).ToString();
		totalCostForPotion -= 100;
		totalPotionCost.text = totalCostForPotion.ToString();
		CheckPotionLuckBtn();
		CheckPotionPurchaseFirst();
	}

	/// <summary>
	/// Keeps potion luck within 0 to 10, like CheckCardLuckBtn.
	/// </summary>
	public void CheckPotionLuckBtn() {
		if (luck == 0) {
			potionDecreaseLuck.interactable = false;
			potionIncreaeLuck.interactable = true;
		}
		else if (luck == 10) {
			potionDecreaseLuck.interactable = true;
			potionIncreaeLuck.interactable = false;
		}
		else {
			potionDecreaseLuck.interactable = true;
			potionIncreaeLuck.interactable = true;
		}
	}

	/// <summary>
	/// Charges the potion price up front. Potion rerolls also cost 500, so the same 500 threshold
	/// disables the reroll button.
	/// </summary>
	public void PotionPurchase() {
		firstPotionArea.SetActive(false);
		secondPotionArea.SetActive(true);
		selectPotionText.text = "Select a potion";
		//remove the gold
		totalGold -= totalCostForPotion;
		selectPotionBtn.interactable = false;
		if (totalGold < 500) {
			potionRerollBtn.interactable = false;
		}
		SetUpPotionPurchase();
	}
    #endregion

    #region Second Purchase
    /// <summary>
    /// Uses the same level cut-offs and luck shift as the card roll, over three slots and drawing
    /// from GetRandomPotion.
    /// </summary>
    private void SetUpPotionPurchase() {
		for (int i = 0; i < 3; i++) {
			CardScriptableObject card = null;
			int cardLevel = Random.Range(0, 50);
			cardLevel += luck;
			if (cardLevel < 30) {
				card = CardManager.instance.GetRandomPotion("common");
			}
			else if (cardLevel < 45) {
				card = CardManager.instance.GetRandomPotion("uncommon");
			}
			else if (cardLevel < 56) {
				card = CardManager.instance.GetRandomPotion("rare");
			}
			else {
				card = CardManager.instance.GetRandomPotion("ultrarare");
			}
			purchasePotionObjs[i].GetComponent<CardBuilder>().BuildCard(true, card);
			purchasePotionObjs[i].transform.localScale = new Vector3(.8f, .8f, .8f);
			var cardButt = card;
			GameObject obj = purchasePotionObjs[i];
			//now set up the button
			purchasePotionObjs[i].GetComponent<Button>().onClick.RemoveAllListeners();
			purchasePotionObjs[i].GetComponent<Button>().onClick.AddListener(() => { SelectPotionCard(cardButt, obj); });
		}
	}

	/// <summary>
	/// Same toggle and scale behaviour as SelectCard, tracked in selectedPotion.
	/// </summary>
	private void SelectPotionCard(CardScriptableObject card, GameObject cardObject) {
		foreach (var item in purchasePotionObjs) {
			item.transform.localScale = new Vector3(.8f, .8f, .8f);
		}
		if (card == selectedPotion) {
			cardObject.transform.localScale = new Vector3(.8f, .8f, .8f);
			selectedPotion = null;
			selectPotionText.text = "Select a potion";
			selectPotionBtn.interactable = false;
		}
		else {
			selectedPotion = card;
			cardObject.transform.localScale += new Vector3(0.1f, 0.1f, 0);
			selectPotionText.text = "Select " + selectedPotion.cardName;
			selectPotionBtn.interactable = true;
		}
	}

	/// <summary>
	/// Charges 500, rolls three new potions and clears the selection.
	/// </summary>
	public void RerollPotion() {
		totalGold -= 500;
		SetUpPotionPurchase();
		if (totalGold < 500) {
			potionRerollBtn.interactable = false;
		}
		selectedPotion = null;
		selectPotionText.text = "Select a potion";
		selectPotionBtn.interactable = false;
	}

	/// <summary>
	/// Appends to potionDeck, which SetupDeck shows after the regular cards.
	/// </summary>
	public void SelectPotionToAdd() {
		playerStats.potionDeck.Add(selectedPotion);
		selectedPotion = null;
		luck = 0;
		SetupDeck();
		CloseNoLoss();
	}
    #endregion
    #endregion

    #region Item Purchase
    /// <summary>
    /// The slot selection is kept between visits, but the buy button starts disabled until
    /// SelectSlot runs.
    /// </summary>
    public void OpenItemPurchase() {
		luck = 0;
		totalCostForItem = 700;
		itemLuckText.text = "0";
		itemTotalCost.text = "700";
		purchaseItemObj.SetActive(true);
		firstItemArea.SetActive(true);
		itemSecondArea.SetActive(false);
		CheckItemPurchaseFirst();
		CheckItemLuckBtn();
		SetUpSlotImages();
		itemPurchaseBtn.interactable = false;
		itemPurchaseBtnText.text = "Select slot";
	}

	private void SetUpSlotImages() {
	}

    #region First Purchase Screen
    /// <summary>
    /// All seven slot images are dimmed, then the newly picked one is lit. Picking the current slot
    /// again clears it, leaving every slot dim. The closing affordability check may disable the
    /// button again after it was enabled.
    /// </summary>
    public void SelectSlot(string name, int number) {
		for (int i = 0; i < 7; i++) {
			itemSlotImages[i].color = new Color(.3f, .3f, .3f, 1f);
		}

		if (selectedSlot != name) {
			selectedSlot = name;
			itemSlotImages[number].color = Color.white;
			itemPurchaseBtn.interactable = true;
			itemPurchaseBtnText.text = "Purchase " + name;
		}
		else {
			selectedSlot = string.Empty;
			itemPurchaseBtn.interactable = false;
			itemPurchaseBtnText.text = "Select slot";
		}
		CheckItemPurchaseFirst();
	}

	/// <summary>
	/// Both gold and a chosen slot are required. The slot check runs last, so no slot overrides
	/// enough gold.
	/// </summary>
	private void CheckItemPurchaseFirst() {
		if (totalGold < totalCostForItem) {
			itemPurchaseBtn.interactable = false;
		}
		else {
			itemPurchaseBtn.interactable = true;
		}

		if (selectedSlot == string.Empty) {
			itemPurchaseBtn.interactable = false;
			itemPurchaseBtnText.text = "Select slot";
		}
	}

	/// <summary>
	/// Same 0 to 10 limit as the other shops, so the item price tops out at 700 + 10 × 200 = 2700.
	/// </summary>
	private void CheckItemLuckBtn() {
		if (luck == 0) {
			itemLuckdown.interactable = false;
			itemLuckUp.interactable = true;
		}
		else if (luck == 10) {
			itemLuckdown.interactable = true;
			itemLuckUp.interactable = false;
		}
		else {
			itemLuckdown.interactable = true;
			itemLuckUp.interactable = true;
		}
	}

	/// <summary>
	/// Item luck costs 200 per point and the label shows luck times 200. For example, luck 2 reads
	/// 400 and the price is 1100.
	/// </summary>
	public void IncreaseItemLuck() {
		luck++;
		itemLuckText.text = (luck * 200).ToString();
		totalCostForItem += 200;
		itemTotalCost.text = totalCostForItem.ToString();
		CheckItemLuckBtn();
		CheckItemPurchaseFirst();
	}

	public void DecreaseItemLuck() {
		luck--;
		itemLuckText.text = (luck * 200).ToString();
		totalCostForItem -= 200;
		itemTotalCost.text = totalCostForItem.ToString();
		CheckItemLuckBtn();
		CheckItemPurchaseFirst();
	}

	/// <summary>
	/// Gold is taken before rolling. Item rerolls cost 800, so fewer than 800 remaining disables
	/// the reroll button.
	/// </summary>
	public void ItemPurchase() {
		firstItemArea.SetActive(false);
		itemSecondArea.SetActive(true);
		itemSelectBtnText.text = "Select an item";
		//handle the gold
		totalGold -= totalCostForItem;
		itemSeclectBtn.interactable = false;
		//don't alow a reroll if you can't afford it
		if (totalGold < 800) {
			itemRerollBtn.interactable = false;
		}

		SetupItemPurchase();
	}
	#endregion

	#region Second Purchase Screen
	/// <summary>
	/// Every one of the three offers comes from GetSlotGear with the selected slot name, so all
	/// three are for that one slot.
	/// </summary>
	private void SetupItemPurchase() {

		for (int i = 0; i < 3; i++) {
			EquipmentScriptableObject thisCard = null;
			thisCard = EquipmentManager.instance.GetSlotGear(selectedSlot);
			itemObjs[i].GetComponent<ItemCardBuilder>().BuildCard(thisCard);
			itemObjs[i].transform.localScale = new Vector3(.8f, .8f, .8f);
			var cardButt = thisCard;
			GameObject obj = itemObjs[i];
			//now set up the button
			itemObjs[i].GetComponent<Button>().onClick.RemoveAllListeners();
			itemObjs[i].GetComponent<Button>().onClick.AddListener(() => { SelectItemCard(cardButt, obj); });

		}
	}

	/// <summary>
	/// Same toggle and 0.8 to 0.9 scaling as the card selection, using itemObjs and selectedItem.
	/// </summary>
	private void SelectItemCard(EquipmentScriptableObject item, GameObject obj) {
		foreach (var o in itemObjs) {
			o.transform.localScale = new Vector3(.8f, .8f, .8f);
		}
		if (item == selectedItem) {
			obj.transform.localScale = new Vector3(.8f, .8f, .8f);
			selectedItem = null;
			itemSelectBtnText.text = "Select an item";
			itemSeclectBtn.interactable = false;
		}
		else {
			selectedItem = item;
			obj.transform.localScale += new Vector3(0.1f, 0.1f, 0);
			itemSelectBtnText.text = "Select " + selectedItem.equipmentName;
			itemSeclectBtn.interactable = true;
		}
	}

	/// <summary>
	/// Charges 800 and rolls three new items for the same slot.
	/// </summary>
	public void RerollItem() {
		totalGold -= 800;
		SetupItemPurchase();
		if (totalGold < 800) {
			itemRerollBtn.interactable = false;
		}
		selectedItem = null;
		itemSelectBtnText.text = "Select an item";
		itemSeclectBtn.interactable = false;
	}

	/// <summary>
	/// Uses selectedItem's equipmentSlot to decide between replacing and adding, so the select
	/// button must not be usable while selectedItem is null.
	/// </summary>
	public void SelectItemToAdd() {
		//iterate through the equipment items
		//if you find the same item save a bool
		//save the integer
		int i = 0;
		// j stays 0 unless a match is found. It is only read when same is true.
		int j = 0;
		bool same = false;
		// The match is on equipment slot. The last matching index wins; when nothing matches the
		// item is appended, so each slot holds one piece.
		foreach (EquipmentScriptableObject eq in playerStats.survivalEquipment) {
			if (eq.equipmentSlot == selectedItem.equipmentSlot) {
				same = true;
				j = i;
			}
			i++;
		}
		//if the bool is true replace that item
		if (same) {
			// Swapping in place keeps the list order, so SetUpEquipment still shows one card per
			// slot.
			playerStats.survivalEquipment[j] = selectedItem;
		}
		//if the bool is false then add the new item
		else {
			// A first piece for a slot is appended, so the list grows by at most one entry per
			// slot.
			playerStats.survivalEquipment.Add(selectedItem);
		}
		
		// Luck is cleared here as well as on open. The equipment view is rebuilt even if it is not
		// the panel currently shown.
		selectedItem = null;
		luck = 0;
		SetUpEquipment();
		CloseNoLoss();
	}
    #endregion
    #endregion

    #region Skills

    /// <summary>
    /// Refreshes the nine skill tiles from powers and clears any earlier pick. The click handlers
    /// set in Awake already point at the same powers by index.
    /// </summary>
    public void OpenkSkills() {
		skillObjModal.SetActive(true);
		for (int i = 0; i < 9; i++) {
			skillObjs[i].GetComponent<SelectSkillScript>().SetSkill(powers[i].powerDesc, powers[i].powerImg);
		}

		skillSetText.text = "Select a skill";
		skillSet.interactable = false;
		selectedpower = null;
	}
	/// <summary>
	/// Tiles rest at 1.5 scale, and the picked one grows by 0.1 in x and y. Clicking the picked
	/// tile again clears the choice and disables the confirm button.
	/// </summary>
	private void SelectSkill(PowerScriptableObject skill, GameObject obj) {
		foreach (var item in skillObjs) {
			item.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
		}
		if (skill == selectedpower) {
			obj.transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
			selectedpower = null;
			skillSetText.text = "Select a skill";
			skillSet.interactable = false;
		}
		else {
			selectedpower = skill;
			obj.transform.localScale += new Vector3(0.1f, 0.1f, 0);
			skillSetText.text = "Select " + selectedpower.powerName;
			skillSet.interactable = true;
		}
	}

	/// <summary>
	/// Maps the chosen power's exact name to a class index 0 to 8. A name outside these nine leaves
	/// classSelected unchanged. The assassinate card is removed before the match, and List.Remove
	/// drops only its first copy.
	/// </summary>
	public void SelectSkill() {
		skillObjModal.SetActive(false);
		//remove initial assassinate card to give a better starting decl
		playerStats.playerDeck.Remove(assassinate);
		//Armor Mastery
		if(selectedpower.powerName == "Armor Mastery") {
            playerStats.classSelected = classes[0];
		}
		//Battle Rage
		else if (selectedpower.powerName == "Battle Rage") {
            playerStats.classSelected = classes[1];
        }
        //Elemental Roluette
        else if (selectedpower.powerName == "Elemental Roulette") {
            playerStats.classSelected = classes[2];
        }
        //Endless Brew
        else if (selectedpower.powerName == "Endless Brew") {
            playerStats.classSelected = classes[3];
        }
        //Energy Conduit
        else if (selectedpower.powerName == "Energy Conduit") {
            playerStats.classSelected = classes[4];
        }
        //Five Finger Discount
        else if (selectedpower.powerName == "Five Finger Discount") {
            playerStats.classSelected = classes[5];
        }
        //Hit List
        else if (selectedpower.powerName == "Hit List") {
			// Putting the removed card back means choosing Hit List leaves the assassinate count
			// as it was. Choosing it again later repeats the same remove-then-add.
			playerStats.playerDeck.Add(assassinate);
			SetupDeck();
            playerStats.classSelected = classes[6];
        }
        //Lay on hands
        else if (selectedpower.powerName == "Lay On Hands") {
            playerStats.classSelected = classes[7];
        }
        //Loaded deck
        else if (selectedpower.powerName == "Loaded Deck") {
            playerStats.classSelected = classes[8];
        }

        // The chosen skill's image, name and description are copied to the summary panel before
        // selectedpower is cleared.
        skillObj.SetActive(true);
		skillImg.sprite = selectedpower.powerImg;
		skillHeader.text = selectedpower.powerName;
		skillDesc.text = selectedpower.powerDesc;
		selectedpower = null;
		// Removing the blocker and enabling start makes a skill choice the one step required
		// before StartSurvival. The button label also invites changing the skill later.
		blocker.SetActive(false);
		startGame.interactable = true;
		skillBtnText.text = "Change skill";
		classObj.SetActive(true);
	}

	#endregion


	/// <summary>
	/// Hooked to the start button, which SelectSkill enables. It sets the manager flags and stats
	/// but does not load a scene itself.
	/// </summary>
	public void StartSurvival() {
		GameManager.instance.gameStarted = true;
		GameManager.instance.survivalGame = true;

		// Whatever gold is left after shopping carries into the run, possibly negative if stats
		// were over-bought and the modal was closed.
		playerStats.playerGold = totalGold;
		// Maximum and current health both become vitality times five. At the base 15 vitality, the
		// run starts at 75 of 75.
		playerStats.maxHealth = playerStats.playerVitality * 5;
		playerStats.currentHealth = playerStats.playerVitality * 5;
		PlayerManager.instance.playerStats.difficulty = 1.2f;
		GameManager.instance.map = survivalMap;
	}
}
