/*
 * Builds the city screen under the given parent, starting hidden, and returns it for the caller to
 * place. A CityScreen component receives every widget as a field. The navigation bar is made by a
 * local Nav helper that records each place button in startButtons. Each place then gets one hidden
 * section made by Section, with a Back button to GoBackCity. Templates the screen instantiates
 * later (the selectable card, the shop rows, the equip dialogue) go under a separate CityPrefabs
 * asset instead of the screen, and every field is set before the final Wire and Blanks.Fill call.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The city screen, hidden until MapUsage shows it on a city hex: the navigation buttons (the
/// trainer, war master, black market, temple and gambling den ones shown by the hex), one section
/// for each place with its "CityBack" button, and the shop rows and dialogue the sections make. The
/// world scene's builder sets the map it goes back to.
/// </summary>
public static class CityScreenScene
{
    public static GameObject Build(Transform parent)
    {
        GameData data = GameData.current;
        GameObject screen = SceneKit.Obj("CityScreen", parent, false);
        screen.AddComponent<AudioSource>();
        CityScreen city = screen.AddComponent<CityScreen>();
        Transform t = screen.transform;
        Transform prefabs = GameObject.CreateAsset("CityPrefabs").transform;
        city.cityObject = screen;
        city.backgroundDatabase = data.backgrounds;
        city.bgImage = SceneKit.Obj("Background", t).AddComponent<Image>();
        city.areaName = SceneKit.Label("AreaName", t, "");
        city.tipText = SceneKit.Label("Tip", t, "");
        city.tips = new List<string>
        {
            "Resting at an inn heals you to full health.",
            "A shop keeps its stock until it is sold out.",
            "Luck raises the rarity of the cards and gear you find.",
            "The temple lifts a curse for gold.",
        };

        // Navigation: the buttons rise in one by one; the hex decides which of the last five show.
        city.cityNavigation = SceneKit.Obj("CityNavigation", t);
        city.startButtons = new List<GameObject>();
        // Nav names the button, sets its caption and passes a separate place key to CityNavigate.
        // For example, the Card Shop button calls CityNavigate("Card"), not "CardShop", so keys
        // must match what CityNavigate takes rather than the object names. Each button also gets a
        // CanvasGroup and is appended to startButtons in creation order, so Inn is index 0 and
        // GambleDen index 8.
        GameObject Nav(string name, string text, string place)
        {
            Button b = SceneKit.Button(name, city.cityNavigation.transform, text, () => city.CityNavigate(place));
            b.gameObject.AddComponent<CanvasGroup>();
            city.startButtons.Add(b.gameObject);
            return b.gameObject;
        }
        Nav("Inn", "Inn", "Inn");
        Nav("CardShop", "Card Shop", "Card");
        Nav("PotionShop", "Potion Shop", "Potion");
        Nav("EquipmentShop", "Equipment Shop", "Equipment");
        city.trainerBtn = Nav("Trainer", "Trainer", "Trainer");
        city.warMasterBtn = Nav("WarMaster", "War Master", "WarMaster");
        city.blackMarketBtn = Nav("BlackMarket", "Black Market", "BlackMarket");
        city.templeBtn = Nav("Temple", "Temple", "Temple");
        city.gamleBtn = Nav("GambleDen", "Gambling Den", "Gamble");
        // These five are the same objects already in startButtons, so each sits in both lists; the
        // order here runs trainer, war master, black market, temple, gambling den.
        city.fifthButtons = new List<GameObject> { city.trainerBtn, city.warMasterBtn, city.blackMarketBtn, city.templeBtn, city.gamleBtn };
        // LeaveCity is made directly, not through Nav, so it has no CanvasGroup and is in neither
        // list.
        SceneKit.Button("LeaveCity", city.cityNavigation.transform, "Leave the city", city.LeaveCity);

        // Section makes a place's panel hidden, as the screen is, and gives it a Back button wired
        // to GoBackCity, so every panel shares the same way back.
        Transform Section(string name)
        {
            GameObject section = SceneKit.Obj(name, t, false);
            SceneKit.Button("CityBack", section.transform, "Back", city.GoBackCity);
            return section.transform;
        }

        // Inn: rest, and remove a card from the deck or the potions.
        Transform inn = Section("CityInn");
        city.cityInn = inn.gameObject;
        city.restBtn = SceneKit.Button("Rest", inn, "Rest", city.InnRest);
        city.innAmount = SceneKit.Label("RestCost", inn, "");
        city.removeBtn = SceneKit.Button("RemoveCard", inn, "Remove a card", city.InnDiscardCard);
        city.removeAmount = SceneKit.Label("RemoveCost", inn, "");
        city.discardDeckObj = SceneKit.Obj("RemovePanel", inn, false);
        city.discardDeckHolder = SceneKit.Obj("RemoveCards", city.discardDeckObj.transform);
        city.selectCardBtn = SceneKit.Button("RemoveSelected", city.discardDeckObj.transform, "", city.InnDiscardCardDiscard);
        // The caption is reached through the button's children, so SceneKit.Button must give it a
        // Text child or this field is null; the caption starts empty.
        city.selectCardText = city.selectCardBtn.GetComponentInChildren<Text>();
        // The removal panel's own Back button is wired to InnDiscardCardLeaver, unlike the
        // section's Back button, which calls GoBackCity.
        SceneKit.Button("CloseRemove", city.discardDeckObj.transform, "Back", city.InnDiscardCardLeaver);
        // A template under CityPrefabs, not a visible card: a card face with a Button and
        // NamedAfterCard, stored as selectableCardObj.
        CardBuilder selectable = SceneKit.CardFace("SelectableCard", prefabs);
        selectable.gameObject.AddComponent<Button>();
        selectable.gameObject.AddComponent<NamedAfterCard>();
        city.selectableCardObj = selectable.gameObject;

        // Card and potion shops: the list of rows and the card shown with its price.
        Transform cards = Section("CityCardShop");
        city.cityCardShop = cards.gameObject;
        city.cardHolder = SceneKit.CardFace("ShopCard", cards).gameObject;
        city.cardPrice = SceneKit.Label("CardPrice", cards, "");
        city.cardBuyBtn = SceneKit.Button("BuyCard", cards, "Buy", city.PurchaseCard);
        city.cardScrollview = SceneKit.Obj("CardList", cards);
        city.cardContainer = SceneKit.Obj("CardRows", city.cardScrollview.transform).transform;
        // The sold out notice starts hidden and sits beside the list in the same section.
        city.cardSoldOut = SoldOut("CardsSoldOut", cards);
        city.cardPurchasePrefab = CardRow("CardForSale", prefabs);

        Transform potions = Section("CityPotionShop");
        city.cityPotionShop = potions.gameObject;
        city.potionHolder = SceneKit.CardFace("ShopPotion", potions).gameObject;
        city.potionPrice = SceneKit.Label("PotionPrice", potions, "");
        city.potionBuyBtn = SceneKit.Button("BuyPotion", potions, "Buy", city.PurchasePotion);
        city.potionScrollview = SceneKit.Obj("PotionList", potions);
        city.potionContainer = SceneKit.Obj("PotionRows", city.potionScrollview.transform).transform;
        city.potionSoldOut = SoldOut("PotionsSoldOut", potions);
        // Potion rows use the same CardRow builder as card rows, so both carry CardShopItem and
        // the same rarity and stat sprites.
        city.potionPurchasePrefab = CardRow("PotionForSale", prefabs);

        // Equipment shop; a taken slot opens the equip dialogue.
        Transform gear = Section("CityEquipmentShop");
        city.cityEquipmentShop = gear.gameObject;
        city.equipmentHolder = SceneKit.ItemFace("ShopItem", gear).gameObject;
        city.equipmentPrice = SceneKit.Label("ItemPrice", gear, "");
        city.equipmentBuyBtn = SceneKit.Button("BuyEquipment", gear, "Buy", city.PurchaseEquipmentCard);
        city.itemScrollview = SceneKit.Obj("ItemList", gear);
        city.itemContainer = SceneKit.Obj("ItemRows", city.itemScrollview.transform).transform;
        city.itemSoldOut = SoldOut("ItemsSoldOut", gear);
        city.itemPurchasePrefab = ItemRow("ItemForSale", prefabs);
        // Each Prefab call creates a new asset, so this template is separate from any other
        // caller's.
        city.alreadyEquipedPrefab = EquipDialogueScene.Prefab();

        // Trainer: one stat or vitality per visit.
        Transform trainer = Section("CityTrainer");
        city.citryTrainer = trainer.gameObject;
        city.powerBtn = SceneKit.Button("TrainPower", trainer, "Power", city.TrainerPower);
        city.trainerPowPrice = SceneKit.Label("PowerPrice", trainer, "");
        city.arcanaBtn = SceneKit.Button("TrainArcana", trainer, "Arcana", city.TrainerArcana);
        city.trainerArcPrice = SceneKit.Label("ArcanaPrice", trainer, "");
        city.expertiseBtn = SceneKit.Button("TrainExpertise", trainer, "Expertise", city.TrainerExpertise);
        city.trainerExpPrice = SceneKit.Label("ExpertisePrice", trainer, "");
        city.healthBtn = SceneKit.Button("TrainHealth", trainer, "Vitality", city.TrainerHealth);
        city.trainerHealthPrice = SceneKit.Label("HealthPrice", trainer, "");

        // War master: the class power and its upgrades.
        Transform warMaster = Section("CityWarMaster");
        city.cityWarMaster = warMaster.gameObject;
        city.currentPower = SceneKit.Label("CurrentPower", warMaster, "");
        city.nextPower = SceneKit.Label("NextPower", warMaster, "");
        city.upgradePowerBtn = SceneKit.Button("UpgradePower", warMaster, "Upgrade", city.PurchasePowerUpgrade);
        city.upgradePowerPriceText = SceneKit.Label("UpgradePrice", warMaster, "");

        // Black market: one ultra rare item.
        Transform market = Section("CityBlackMarket");
        city.cityBlackMarket = market.gameObject;
        city.bmItemObj = SceneKit.ItemFace("MarketItem", market).gameObject;
        city.bmPriceText = SceneKit.Label("MarketPrice", market, "");
        city.bmPurchaseBtn = SceneKit.Button("BuyMarketItem", market, "Buy", city.PurchaseBlackMarket);

        // Temple: lift a curse, or donate for a blessing.
        Transform temple = Section("CityTemple");
        city.cityTemple = temple.gameObject;
        // The temple has two parts: the entrance, created active, with the curse and donation
        // buttons and their price labels, and the interior, created hidden, with one text label.
        city.templeEntrance = SceneKit.Obj("TempleEntrance", temple);
        city.templeCurseBtn = SceneKit.Button("LiftCurse", city.templeEntrance.transform, "Lift a curse", city.EndCurse);
        city.templeCurseText = SceneKit.Label("CursePrice", city.templeEntrance.transform, "");
        city.templeSmallDonation = SceneKit.Button("SmallDonation", city.templeEntrance.transform, "Small donation", city.Smalldonation);
        city.templeSmallText = SceneKit.Label("SmallDonationPrice", city.templeEntrance.transform, "");
        city.templeLargeDonation = SceneKit.Button("LargeDonation", city.templeEntrance.transform, "Large donation", city.LargeDonation);
        city.templeLargeText = SceneKit.Label("LargeDonationPrice", city.templeEntrance.transform, "");
        city.templeInterior = SceneKit.Obj("TempleInterior", temple, false);
        city.templeText = SceneKit.Label("TempleText", city.templeInterior.transform, "");

        // Gambling den: higher or lower for 300 gold.
        Transform gamble = Section("CityGamble");
        city.cityGamble = gamble.gameObject;
        // The gambling den holds three stages in one section: the entrance is active, while the
        // game and the outcome both start hidden; the Lower and Higher buttons are stored in no
        // field, only their actions.
        city.gambleEntrance = SceneKit.Obj("GambleEntrance", gamble);
        // The 300 gold appears only in the caption; no cost is set from here.
        city.gambleEntranceBtn = SceneKit.Button("Gamble", city.gambleEntrance.transform, "Play for 300 gold", city.Gamble);
        city.gambleGame = SceneKit.Obj("GambleGame", gamble, false);
        city.gambleGameText = SceneKit.Label("GambleNumber", city.gambleGame.transform, "");
        SceneKit.Button("GuessLower", city.gambleGame.transform, "Lower", city.GambleLower);
        SceneKit.Button("GuessHigher", city.gambleGame.transform, "Higher", city.GambleHigher);
        city.gambleOutcome = SceneKit.Obj("GambleOutcome", gamble, false);
        city.gambleOutOriginal = SceneKit.Label("ShownNumber", city.gambleOutcome.transform, "");
        city.gambleOutNew = SceneKit.Label("HiddenNumber", city.gambleOutcome.transform, "");
        city.gamebleOutText = SceneKit.Label("GambleResult", city.gambleOutcome.transform, "");
        city.gamblePlayAgain = SceneKit.Button("GambleAgain", city.gambleOutcome.transform, "Play again", city.GambleAgain);

        // Wire and Blanks.Fill run after every field above is set, so any field added to
        // CityScreen should be assigned before this line.
        Blanks.Fill(data.Wire(city));
        return screen;
    }

    /// <summary>
    /// SoldOut makes a hidden container with one fixed Sold out label and returns the container,
    /// which the caller stores as the shop's sold out object.
    /// </summary>
    static GameObject SoldOut(string name, Transform parent)
    {
        GameObject soldOut = SceneKit.Obj(name, parent, false);
        SceneKit.Label("Label", soldOut.transform, "Sold out");
        return soldOut;
    }

    /// <summary>A shop row for a card or potion: CardShopItem with its rarity and stat sprites, a Button and a CanvasGroup.</summary>
    static GameObject CardRow(string name, Transform parent)
    {
        // Each row is built under the given parent, which is the CityPrefabs asset for both
        // callers, so rows are templates.
        GameObject row = SceneKit.Obj(name, parent);
        CardShopItem item = row.AddComponent<CardShopItem>();
        row.AddComponent<Button>();
        row.AddComponent<NamedAfterCard>();
        row.AddComponent<CanvasGroup>();
        item.cardName = SceneKit.Label("Name", row.transform, "");
        item.cardPrice = SceneKit.Label("Price", row.transform, "");
        item.rarity = SceneKit.Obj("Rarity", row.transform).AddComponent<Image>();
        // The three sprite arrays are indexed separately: rarity by Common, Uncommon, Rare,
        // UltraRare, stat slots by Power, Arcana, Expertise, and type backgrounds by PowerBG,
        // ExpertiseBG, ArcanaBG, so index 1 picks Arcana in setSlots but ExpertiseBG in typeBG.
        item.rarityBgs = SceneKit.Sprites("Common", "Uncommon", "Rare", "UltraRare");
        item.setSlots = SceneKit.Sprites("Power", "Arcana", "Expertise");
        item.typeBG = SceneKit.Sprites("PowerBG", "ExpertiseBG", "ArcanaBG");
        item.slots = new[] { SceneKit.StatSlot("SetSlot0", row.transform), SceneKit.StatSlot("SetSlot1", row.transform) };
        Blanks.Fill(item);
        return row;
    }

    /// <summary>A shop row for gear: ItemShopItem with its slot sprites, a Button and a CanvasGroup.</summary>
    static GameObject ItemRow(string name, Transform parent)
    {
        // ItemRow adds the same Button, NamedAfterCard and CanvasGroup as CardRow, but has one
        // slot image instead of rarity and stat slots.
        GameObject row = SceneKit.Obj(name, parent);
        ItemShopItem item = row.AddComponent<ItemShopItem>();
        row.AddComponent<Button>();
        row.AddComponent<NamedAfterCard>();
        row.AddComponent<CanvasGroup>();
        item.cardName = SceneKit.Label("Name", row.transform, "");
        item.cardPrice = SceneKit.Label("Price", row.transform, "");
        item.slot = SceneKit.Obj("Slot", row.transform).AddComponent<Image>();
        // Seven slot sprites in the order Head, Chest, MainHand, OffHand, Ring, Neck, Artifact;
        // index 0 is Head, so a reorder changes which sprite a slot index shows.
        item.setSlots = SceneKit.Sprites("Head", "Chest", "MainHand", "OffHand", "Ring", "Neck", "Artifact");
        Blanks.Fill(item);
        return row;
    }
}
