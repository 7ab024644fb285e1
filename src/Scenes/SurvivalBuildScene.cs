/*
 * Builds the survival build screen in code: Build makes the canvas, a level loader and one
 * SurvivalBuild component, then sets that component's fields to the labels, buttons, panels and
 * game data it works with. The top-level labels and buttons come first. The Stats, Cards, Potions,
 * Gear and Skills helpers then each add one purchase panel under the component and point its
 * buttons at the component's own handlers. All clicks therefore land on methods of that one
 * component, which holds every piece of state the screen shares. Blanks.Fill(build) is called only
 * after all of these fields are in place.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "SurvivalBuild": the survival run's build, bought from 20000 gold: stats, cards, potions, gear by
/// slot and one of nine skills, each the power of the class it gives. Starting the run goes on to
/// the info screen, which loads the world as for a new game.
/// </summary>
public static class SurvivalBuildScene
{
    public static void Build()
    {
        // Every asset this screen uses, including maps, cards, icons and classes, is read from
        // this one GameData instance.
        GameData data = GameData.current;
        Transform canvas = SceneKit.Obj("Canvas", null).transform;
        LevelLoader loader = SceneKit.Loader(canvas);
        // All panels the helpers build are parented to this component's transform, so the whole
        // build screen hangs under one object.
        SurvivalBuild build = SceneKit.Obj("SurvivalBuild", canvas).AddComponent<SurvivalBuild>();
        Transform t = build.transform;

        // List.Find gives null when no map is named "SurvivalMap", and that null is stored as it
        // is.
        build.survivalMap = data.maps.map.Find(m => m.mapName == "SurvivalMap");
        // The card template is parented to the object CreateAsset returns for "SurvivalPrefabs",
        // not to the canvas, so it sits outside the screen's own hierarchy.
        build.cardStatic = SceneKit.CardFace("DeckCard", GameObject.CreateAsset("SurvivalPrefabs").transform).gameObject;
        build.iconDb = data.icons;
        build.assassinate = data.cards.allCards.Find(c => c.cardName == "Assassinate");
        // SelectSkill gives the class of the skill by its name, in this order.
        foreach (string className in new[] { "Warrior", "Barbarian", "Elementalist", "Alchemist", "Wizard", "Thief", "Assassin", "Paladin", "Gambler" })
        {
            // If no class has this name, Find gives null and reading classPower on the next line
            // throws, so all nine names must exist in the class list.
            ClassScriptableObject c = data.classes.allClasses.Find(x => x.className == className);
            // Both lists are appended in the same step, so powers[i] is always the classPower of
            // classes[i].
            build.classes.Add(c);
            build.powers.Add(c.classPower);
        }

        // Each of these labels starts with empty text.
        build.goldAmount = SceneKit.Label("Gold", t, "");
        build.characterImage = SceneKit.Obj("CharacterImage", t).AddComponent<Image>();
        // The portrait the run starts with unless another is chosen.
        build.characterImage.sprite = data.icons.allIcons[0];
        build.currentEnergy = SceneKit.Label("CurrentEnergy", t, "");
        build.maxEnergy = SceneKit.Label("Energy", t, "");
        build.healthAmount = SceneKit.Label("Health", t, "");
        build.powerAmt = SceneKit.Label("Power", t, "");
        build.arcanaAmt = SceneKit.Label("Arcana", t, "");
        build.expertiseAmt = SceneKit.Label("Expertise", t, "");
        // Each purchase button opens the panel that one of the helper methods below builds.
        build.purchaseStats = SceneKit.Button("BuyStats", t, "Stats", build.OpenStatPurchase);
        build.purchaseCards = SceneKit.Button("BuyCards", t, "Cards", build.OpenCardPurchase);
        build.purchasePotions = SceneKit.Button("BuyPotions", t, "Potions", build.OpenPotionPurchase);
        build.purchaseEquipment = SceneKit.Button("BuyGear", t, "Gear", build.OpenItemPurchase);
        // Only the Text child of the skill button is kept, so its caption "Select skill" can be
        // changed; the button itself is not stored.
        build.skillBtnText = SceneKit.Button("Skills", t, "Select skill", build.OpenkSkills).GetComponentInChildren<Text>();
        SceneKit.Button("Deck", t, "Deck", build.SeeDeck);
        SceneKit.Button("Equipment", t, "Equipment", build.SeeEquipment);
        SceneKit.Button("Portrait", t, "Portrait", build.ViewIcons);
        // Back loads "DemoStartScene" directly and calls nothing on the build.
        SceneKit.Button("Back", t, "Back", () => loader.LoadLevel("DemoStartScene"));
        // StartSurvival runs before LoadLevel in the same click, so whatever it records is already
        // set when "InfoScreen" loads.
        build.startGame = SceneKit.Button("StartSurvival", t, "Start", () => { build.StartSurvival(); loader.LoadLevel("InfoScreen"); });
        build.blocker = SceneKit.Obj("Blocker", t);
        SceneKit.Label("Text", build.blocker.transform, "Select a skill to start");
        build.classObj = SceneKit.Obj("Class", t);
        // The skill display is made with the false flag, as the skill panel is, while its parent
        // "Class" object is made without it.
        build.skillObj = SceneKit.Obj("Skill", build.classObj.transform, false);
        build.skillImg = SceneKit.Obj("SkillImage", build.skillObj.transform).AddComponent<Image>();
        build.skillHeader = SceneKit.Label("SkillName", build.skillObj.transform, "");
        build.skillDesc = SceneKit.Label("SkillText", build.skillObj.transform, "");

        build.deckObj = SceneKit.Obj("DeckPanel", t);
        build.deckContent = SceneKit.Obj("DeckContent", build.deckObj.transform).transform;
        build.equipmentObj = SceneKit.Obj("EquipmentPanel", t);
        Transform gear = build.equipmentObj.transform;
        // The seven item faces follow the slot order Head, Chest, MainHand, OffHand, Neck, Ring,
        // Artifact, the same order as the slot buttons in Gear.
        build.headItem = SceneKit.ItemFace("HeadItem", gear).gameObject;
        build.armorItem = SceneKit.ItemFace("ChestItem", gear).gameObject;
        build.mainItem = SceneKit.ItemFace("MainHandItem", gear).gameObject;
        build.offItem = SceneKit.ItemFace("OffHandItem", gear).gameObject;
        build.neckItem = SceneKit.ItemFace("NeckItem", gear).gameObject;
        build.ringItem = SceneKit.ItemFace("RingItem", gear).gameObject;
        build.artifactItem = SceneKit.ItemFace("ArtifactItem", gear).gameObject;
        CharacterImageSelection icons = SceneKit.Obj("IconSelect", t).AddComponent<CharacterImageSelection>();
        icons.characterIcons = data.icons;
        icons.currentImage = build.characterImage;
        // The array is sized from allIcons.Count, so there is one button per icon, named Icon0
        // upward.
        icons.imagelist = new GameObject[data.icons.allIcons.Count];
        for (int i = 0; i < icons.imagelist.Length; i++)
        {
            // Each icon button gets an empty click action here; the array only holds the button
            // objects.
            icons.imagelist[i] = SceneKit.Button("Icon" + i, icons.transform, "", () => { }).gameObject;
        }
        build.iconSelect = icons.gameObject;
        // The portrait picker is hidden when the screen starts.
        build.iconSelect.SetActive(false);

        // These panels are created after the top-level controls, so in Unity's UI they come later
        // among their siblings and are drawn on top of them.
        Stats(build);
        Cards(build);
        Potions(build);
        Gear(build);
        Skills(build);
        Blanks.Fill(build);
    }

    /// <summary>
    /// Works like SceneKit.Button but also hands back the button's Text child through out, so a
    /// caller can store the caption label straight into a field.
    /// </summary>
    static Button Button(string name, Transform parent, string text, UnityEngine.Events.UnityAction onClick, out Text label)
    {
        Button button = SceneKit.Button(name, parent, text, onClick);
        label = button.GetComponentInChildren<Text>();
        return button;
    }

    /// <summary>
    /// Each of the five stats gets a plus and a minus button. Only the minus buttons and the Done
    /// button are kept in fields; the plus buttons are created and not stored.
    /// </summary>
    static void Stats(SurvivalBuild b)
    {
        b.purchaseStatItem = SceneKit.Obj("StatPanel", b.transform);
        Transform t = b.purchaseStatItem.transform;
        b.statGoldAmt = SceneKit.Label("StatGold", t, "");
        b.statTotalCost = SceneKit.Label("StatCost", t, "");
        b.powerText = SceneKit.Label("PowerValue", t, "");
        b.arcanaText = SceneKit.Label("ArcanaValue", t, "");
        b.expertiseText = SceneKit.Label("ExpertiseValue", t, "");
        b.energyText = SceneKit.Label("EnergyValue", t, "");
        b.healthText = SceneKit.Label("HealthValue", t, "");
        SceneKit.Button("PowerUp", t, "+", b.IncreasePower);
        b.powerDownBtn = SceneKit.Button("PowerDown", t, "-", b.DecreasePower);
        SceneKit.Button("ArcanaUp", t, "+", b.IncreaseArcana);
        b.arcanaDownBtn = SceneKit.Button("ArcanaDown", t, "-", b.DecreaseArcana);
        SceneKit.Button("ExpertiseUp", t, "+", b.IncreaseExpertise);
        b.expertiseDownBtn = SceneKit.Button("ExpertiseDown", t, "-", b.DecreaseExpertise);
        SceneKit.Button("EnergyUp", t, "+", b.IncreaseEnergy);
        b.energyDownBtn = SceneKit.Button("EnergyDown", t, "-", b.DecreaseEnergy);
        SceneKit.Button("HealthUp", t, "+", b.IncreaseHealth);
        b.healthDownBtn = SceneKit.Button("HealthDown", t, "-", b.DecreaseHealth);
        b.purchaseStatsBtn = SceneKit.Button("ConfirmStats", t, "Done", b.CloseStats);
    }

    /// <summary>
    /// Two areas: the luck area with gold, luck, cost, the luck buttons, Buy and Close, and the
    /// offer area with four card faces, Reroll and the take button.
    /// </summary>
    static void Cards(SurvivalBuild b)
    {
        b.purchaseCardsObj = SceneKit.Obj("CardPanel", b.transform);
        b.firstCardArea = SceneKit.Obj("CardLuckArea", b.purchaseCardsObj.transform);
        Transform t = b.firstCardArea.transform;
        b.cardGoldAmt = SceneKit.Label("CardGold", t, "");
        b.cardLuckText = SceneKit.Label("CardLuck", t, "");
        b.totalCost = SceneKit.Label("CardCost", t, "");
        b.cardIncreaeLuck = SceneKit.Button("CardLuckUp", t, "+", b.IncreaseCardLuck);
        b.cardDecreaseLuck = SceneKit.Button("CardLuckDown", t, "-", b.DecreaseCardLuck);
        b.cardPurchaseBtn = SceneKit.Button("BuyCard", t, "Buy", b.CardPurchase);
        SceneKit.Button("CloseCards", t, "Close", b.CloseNoLoss);
        b.secondCardArea = SceneKit.Obj("CardOffers", b.purchaseCardsObj.transform);
        // Four offers, named CardOffer0 to CardOffer3.
        b.purchaseCardObjs = Offers("CardOffer", 4, b.secondCardArea.transform);
        b.cardRerollBtn = SceneKit.Button("RerollCards", b.secondCardArea.transform, "Reroll", b.Reroll);
        // The out argument writes the caption Text directly into b.selectCardText.
        b.selectCardBtn = Button("TakeCard", b.secondCardArea.transform, "Select a card", b.SelectCardToAdd, out b.selectCardText);
    }

    /// <summary>
    /// Same layout as the card panel, but with three offers, named PotionOffer0 to PotionOffer2.
    /// </summary>
    static void Potions(SurvivalBuild b)
    {
        b.purchasePotionsObj = SceneKit.Obj("PotionPanel", b.transform);
        b.firstPotionArea = SceneKit.Obj("PotionLuckArea", b.purchasePotionsObj.transform);
        Transform t = b.firstPotionArea.transform;
        b.potionGoldAmt = SceneKit.Label("PotionGold", t, "");
        b.potionLuckText = SceneKit.Label("PotionLuck", t, "");
        b.totalPotionCost = SceneKit.Label("PotionCost", t, "");
        b.potionIncreaeLuck = SceneKit.Button("PotionLuckUp", t, "+", b.IncreasePotionLuck);
        b.potionDecreaseLuck = SceneKit.Button("PotionLuckDown", t, "-", b.DecreasePotionLuck);
        b.potionPurchaseBtn = SceneKit.Button("BuyPotion", t, "Buy", b.PotionPurchase);
        SceneKit.Button("ClosePotions", t, "Close", b.CloseNoLoss);
        b.secondPotionArea = SceneKit.Obj("PotionOffers", b.purchasePotionsObj.transform);
        b.purchasePotionObjs = Offers("PotionOffer", 3, b.secondPotionArea.transform);
        b.potionRerollBtn = SceneKit.Button("RerollPotions", b.secondPotionArea.transform, "Reroll", b.RerollPotion);
        b.selectPotionBtn = Button("TakePotion", b.secondPotionArea.transform, "Select a potion", b.SelectPotionToAdd, out b.selectPotionText);
    }

    /// <summary>Card faces the player picks from, each a button.</summary>
    static GameObject[] Offers(string name, int count, Transform parent)
    {
        // A Button is added to each card face, but no click action is wired up here.
        GameObject[] offers = new GameObject[count];
        for (int i = 0; i < count; i++)
        {
            offers[i] = SceneKit.CardFace(name + i, parent).gameObject;
            offers[i].AddComponent<Button>();
        }
        return offers;
    }

    /// <summary>The slot buttons are named after the slots; the name is the slot the gear is drawn for.</summary>
    static void Gear(SurvivalBuild b)
    {
        b.purchaseItemObj = SceneKit.Obj("GearPanel", b.transform);
        b.firstItemArea = SceneKit.Obj("GearLuckArea", b.purchaseItemObj.transform);
        Transform t = b.firstItemArea.transform;
        string[] slots = { "Head", "Chest", "MainHand", "OffHand", "Neck", "Ring", "Artifact" };
        // Both arrays are sized from slots, so itemSlots[i] and itemSlotImages[i] belong to
        // slots[i].
        b.itemSlots = new GameObject[slots.Length];
        b.itemSlotImages = new Image[slots.Length];
        for (int i = 0; i < slots.Length; i++)
        {
            // Each slot button gets an empty click action here; its name and caption are the slot
            // name itself.
            Button slot = SceneKit.Button(slots[i], t, slots[i], () => { });
            b.itemSlots[i] = slot.gameObject;
            // The slot button's own Image component is kept for that slot.
            b.itemSlotImages[i] = slot.GetComponent<Image>();
        }
        b.itemGoldAmt = SceneKit.Label("GearGold", t, "");
        b.itemLuckText = SceneKit.Label("GearLuck", t, "");
        b.itemTotalCost = SceneKit.Label("GearCost", t, "");
        b.itemLuckUp = SceneKit.Button("GearLuckUp", t, "+", b.IncreaseItemLuck);
        b.itemLuckdown = SceneKit.Button("GearLuckDown", t, "-", b.DecreaseItemLuck);
        // The purchase button's caption starts as "Select slot", and its Text is stored in
        // itemPurchaseBtnText.
        b.itemPurchaseBtn = Button("BuyGearPiece", t, "Select slot", b.ItemPurchase, out b.itemPurchaseBtnText);
        SceneKit.Button("CloseGear", t, "Close", b.CloseNoLoss);
        b.itemSecondArea = SceneKit.Obj("GearOffers", b.purchaseItemObj.transform);
        // Three gear offers, named GearOffer0 to GearOffer2, each with a Button added but no click
        // action wired up here.
        b.itemObjs = new GameObject[3];
        for (int i = 0; i < b.itemObjs.Length; i++)
        {
            b.itemObjs[i] = SceneKit.ItemFace("GearOffer" + i, b.itemSecondArea.transform).gameObject;
            b.itemObjs[i].AddComponent<Button>();
        }
        b.itemRerollBtn = SceneKit.Button("RerollGear", b.itemSecondArea.transform, "Reroll", b.RerollItem);
        b.itemSeclectBtn = Button("TakeGear", b.itemSecondArea.transform, "Select an item", b.SelectItemToAdd, out b.itemSelectBtnText);
    }

    /// <summary>Nine skill tiles, each a button with a SelectSkillScript box showing the power.</summary>
    static void Skills(SurvivalBuild b)
    {
        // The skill panel is created with the false flag, as the skill display in Build is.
        b.skillObjModal = SceneKit.Obj("SkillPanel", b.transform, false);
        Transform t = b.skillObjModal.transform;
        b.skillObjs = new List<GameObject>();
        // Nine tiles, the same count as the class names Build adds to classes and powers.
        for (int i = 0; i < 9; i++)
        {
            GameObject tile = SceneKit.Obj("Skill" + i, t);
            tile.AddComponent<Button>();
            SelectSkillScript skill = tile.AddComponent<SelectSkillScript>();
            skill.cardImage = tile.AddComponent<Image>();
            // Each tile's description object is made with the false flag, and its Text is stored
            // as effectDescription.
            skill.descriptionObject = SceneKit.Obj("Description", tile.transform, false);
            skill.effectDescription = SceneKit.Label("Text", skill.descriptionObject.transform, "");
            // Blanks.Fill runs on each tile's SelectSkillScript once that tile's image and
            // description fields are set.
            Blanks.Fill(skill);
            b.skillObjs.Add(tile);
        }
        // The caption Text of the set button is stored in b.skillSetText.
        b.skillSet = Button("SetSkill", t, "Select a skill", b.SelectSkill, out b.skillSetText);
        SceneKit.Button("CloseSkills", t, "Close", b.CloseNoLoss);
    }
}
