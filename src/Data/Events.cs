/*
 * Builds the event database and a prefab panel for each event script found in the build, then
 * links every panel to the assets its fields name. MakeEvents first creates the database's three
 * lists and the shared card, item and dialogue templates. Each Ev call then makes one event asset
 * through Panel, which adds the script, runs its entry from the parts table (Face, Faces, Rates,
 * Set) and fills the rest. A later pass over allEvents sets follow-up events, boons, enemies,
 * cards and templates by field name, then a few single links overwrite or add to that pass. It
 * reads the items, enemies, boons, potions, cards and classes data, so that data must already be
 * built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// One event asset for each of the 77 event panel scripts, named here and found at run time: an
/// event joins its list when its script enters the build. Follow-up events, which only another
/// event (or a potion) puts into the event order, are in allEvents alone. Each panel prefab carries
/// the card and item faces its script builds into, each on the page that shows it, its drop tables
/// (the outcomes its script tests for, equally weighted) and its enemies, cards and gear, taken
/// from the game's data; every other page is a blank placeholder. Each page has the buttons of
/// its choices (EventChoices.cs).
/// </summary>
public partial class GameData
{
    void MakeEvents()
    {
        events = Asset<EventDatabase>("EventDatabase");
        // The three lists are replaced with new empty ones here, and Ev adds to them, so they must
        // exist before the first Ev call below.
        events.UnlockedEventDatabase = new List<EventScriptableObject>();
        events.LockedEventDatabase = new List<EventScriptableObject>();
        events.allEvents = new List<EventScriptableObject>();

        // Shared prefabs the panels instantiate: a card and an item face that can be clicked, and the
        // city's dialogue that asks which piece of gear to keep when the slot is taken.
        Transform templates = GameObject.CreateAsset("EventTemplates").transform;
        // The clickable card template: the wiring loop puts it in every panel's cardPrefab field.
        GameObject cardButton = SceneKit.CardFace("CardPrefab", templates).gameObject;
        cardButton.AddComponent<UnityEngine.UI.Button>();
        cardButton.AddComponent<NamedAfterCard>();
        // The clickable item template, put in every panel's equipmentPrefab field by the wiring
        // loop.
        GameObject itemButton = SceneKit.ItemFace("EquipmentPrefab", templates).gameObject;
        itemButton.AddComponent<UnityEngine.UI.Button>();
        itemButton.AddComponent<NamedAfterCard>();
        // One dialogue prefab shared by every panel; the loop puts it in each of the
        // dialogueFields spellings.
        GameObject equipDialogue = EquipDialogueScene.Prefab();

        // What each panel needs beyond blank pages, by script.
        Dictionary<string, Action<Component>> parts = new Dictionary<string, Action<Component>>
        {
            ["AStrangeAlter"] = p =>
            {
                // Face with true builds an item face named upgradeEquipCard on the UpgradeArea
                // page, making the page first if the field is still empty.
                Face(p, "upgradeEquipCard", "UpgradeArea", true);
                Face(p, "randomEquipCard", "randomArea", true);
                // Each outcome gets a DropRates of weight 1, in the order listed, so none of the
                // five outcomes outweighs another.
                Rates(p, "eventRates", "nothing", "upgrade", "destroy", "gold", "random");
            },
            ["AbandonedFarmhouse"] = p => { Face(p, "itemObj", "roomItem", true); Face(p, "potionObj", "roomPotion", false); },
            ["AbandonedMines"] = p => Face(p, "sevenItem", "seven", true),
            ["Alchemist"] = p =>
            {
                Face(p, "potionCard", "shopArea", false);
                // Six outcomes, each at weight 1.
                Rates(p, "eventRates", "badBoon", "goodBoon", "randomLoss", "randomGain", "loseHealth", "gainHealth");
            },
            ["AncientTome"] = p => Faces(p, "cards", "rewardArea", 3, true),
            ["ArtifactByCardType"] = p => Face(p, "artifactDisplay", "rewardArea", true),
            ["Campfire"] = p => Face(p, "cardObj", "passedArea", false),
            ["CrossRoads"] = p =>
            {
                // CrossRoads has two separate tables, one for bad and one for good outcomes, each
                // with equal weights.
                Rates(p, "badRates", "curse", "lose", "cards", "stat");
                Rates(p, "goodRates", "stat", "health", "energy", "boon");
            },
            ["DesertedCamp"] = p =>
            {
                Face(p, "equipmentHolder", "equipment", true);
                Face(p, "cardHolder", "potion", false);
                // The field gets the common potion cards as an array; FieldInfo.SetValue throws
                // ArgumentException if the field's type cannot take that value.
                Set(p, "potionCard", potions.commonCards.ToArray());
                Rates(p, "eventRates", "fight", "gold", "potion", "equipment");
            },
            ["DroppedBagOfGold"] = p => Face(p, "equipmentObj", "TurnIngood", true),
            ["EndlessRain"] = p =>
            {
                // EndlessRain also has two tables, one per field, and each is weighted on its own.
                Rates(p, "waitList", "heal", "tavern", "train", "idle");
                Rates(p, "rainList", "nothing", "cursed", "boon", "lost", "potion");
            },
            ["Fishingday"] = p =>
            {
                Face(p, "necklaceObj", "necklaceArea", true);
                Face(p, "ringObj", "ringArea", true);
                // Both faces sit on their own pages, so Page makes two pages here.
                Rates(p, "eventRates", "catch", "magicFish", "necklace", "ring", "fight", "nothing");
            },
            ["Gambler"] = p => Faces(p, "cards", "GameArea", 3, false),
            ["HeroDilema"] = p => Face(p, "equipmentObj", "goodEquipmentArea", true),
            ["InjuredTraveler"] = p =>
            {
                // Three card faces without buttons, named cardObjs0, cardObjs1 and cardObjs2. The
                // first Page call creates cardRewardCardScreen and the next two reuse it.
                Faces(p, "cardObjs", "cardRewardCardScreen", 3, false);
                Rates(p, "dropRates", "common", "uncommon", "rare");
            },
            // The blacksmith's legendary gear is the items its fields name; nothing names its
            // helmet, so it offers the best head piece. The pantheon's gods give the best gear.
            ["LegendaryBlacksmith"] = p =>
            {
                Face(p, "equipObj", "rewardArea", true);
                // List.Find returns null when no item has that exact name, and null is then stored
                // in the field.
                Set(p, "aegis", items.allItems.Find(i => i.name == "Aegis"));
                Set(p, "ares", items.allItems.Find(i => i.name == "Ares"));
                Set(p, "cratos", items.allItems.Find(i => i.name == "Axe Of Cratos"));
                // Find returns the first UltraRare entry in headDatabase's order, or null if there
                // is none.
                Set(p, "helmet", items.headDatabase.Find(i => i.equipmentRarity == CardRarity.UltraRare));
            },
            ["LostLettersTwo"] = p => Face(p, "itemObj", "finalArea", true),
            ["LostOutpost"] = p => Set(p, "enemies", new List<EnemyScriptableObject>(enemies.UnlockedLostEnemies)),
            ["MimicChest"] = p =>
            {
                Face(p, "artifactDisplay", "artifactArea", true);
                Face(p, "cardDisplay", "cardArea", false);
                Rates(p, "eventRates", "artifact", "cards", "equipment", "gold", "trap", "fight");
            },
            ["Mired"] = p => Face(p, "equipmentObj", "failedEquipment", true),
            ["OldShrine"] = p => Rates(p, "choices", "nothing", "stat", "other"),
            ["Oracle"] = p =>
            {
                Face(p, "cardDisplay", "potionArea", false);
                Rates(p, "eventRates", "boss", "event", "potion", "boon");
            },
            ["Pantheon"] = p =>
            {
                Face(p, "itemObj", "itemArea", true);
                // new List copies the references into a separate list, so changing the panel's
                // list leaves items.ultraRareEquipment as it is.
                Set(p, "godItems", new List<EquipmentScriptableObject>(items.ultraRareEquipment));
            },
            ["Patrol"] = p => Face(p, "equipmentObj", "passedArea", true),
            ["Raid"] = p => { Face(p, "itemObj", "lootFindItem", true); Rates(p, "eventRates", "gold", "item", "nothing"); },
            ["RunicCircle"] = p => Face(p, "cardObj", "resultArea", false),
            ["SanctuaryEvent"] = p => Faces(p, "cardsTaken", "revealArea", 3, false),
            ["StrangeBerries"] = p => Rates(p, "eventRates", "energized", "weakened", "replenished", "tactical", "numb", "tired", "poison"),
            ["TheFallenStar"] = p => Rates(p, "eventRates", "nothing", "surge", "starBuff", "boon"),
            ["TheLegion"] = p =>
            {
                Face(p, "equipItem", "weakArea", true);
                // Also a separate copy, here of the level 2 enemy list.
                Set(p, "enemies", new List<EnemyScriptableObject>(enemies.UnlockedLevel2Enemies));
            },
            ["ThePriceOfKarma"] = p => Rates(p, "eventRates", "nothing", "gold", "fight"),
            ["TheScentOfFood"] = p => Rates(p, "eventRates", "heal", "sick", "fight"),
            ["UndeadAttack"] = p => Set(p, "enemies", new List<EnemyScriptableObject>(enemies.UnlockedLevel1Enemies)),
            ["UnfortunateAdventurer"] = p =>
            {
                Face(p, "equipmentObj", "EquipmentArea", true);
                Face(p, "searchCardObj", "searchCardarea", false);
            },
            ["WanderingCardMerchant"] = p => Face(p, "cardHolder", "cardArea", false),
            ["WanderingMerchant"] = p => Face(p, "equipmentHolder", "equipmentArea", true),
            ["WanderingTrader"] = p => Faces(p, "cardObjs", "cardRewardCardScreen", 3, false),
            // The well's first page is the only one its script never shows, so it starts shown. Its
            // "dupe" and "3stat" outcomes call DupeCard and TempStats, which are empty and show no
            // page, so they have no share of the drop rates.
            ["WishingWell"] = p =>
            {
                // Page makes initialArea if the field is empty; it is then set active in the
                // prefab.
                Page(p, "initialArea").gameObject.SetActive(true);
                // A single face, named cardObjs0.
                Faces(p, "cardObjs", "newCardsObj", 1, false);
                Rates(p, "dropRates", "1stat", "1energy", "heal", "health", "newcard", "shields", "nothing");
            },
            ["XMarksTheSpot"] = p => { Face(p, "cardObj", "cardAra", false); Face(p, "equipmentObj", "equipmentArea", true); },
        };

        // The list argument of Ev: open events go to the unlocked list, locked ones to the locked
        // list, and followUp events, like any other value, only to allEvents.
        const int open = 0, locked = 1, followUp = 2;
        // The order of these calls is the order of allEvents and of the two lists.
        Ev("ABeautifulDay", "A Beautiful Day", open);
        Ev("ABusinessProposal", "A Business Proposal", open);
        Ev("ASimpleWarning", "A Simple Warning", open);
        Ev("AStrangeAlter", "A Strange Alter", open);
        Ev("AbandonedFarmhouse", "Abandoned Farmhouse", open);
        Ev("AbandonedMines", "Abandoned Mines", open);
        Ev("Alchemist", "Alchemist", open);
        Ev("AnUnwelcomeCompanion", "An Unwelcome Companion", open);
        Ev("AnUnwelcomeObstacle", "An Unwelcome Obstacle", open);
        Ev("AncientTome", "Ancient Tome", locked);
        Ev("ArcaneRobbery", "Arcane Robbery", open);
        Ev("ArtifactByCardType", "Artifact By Card Type", open);
        Ev("Campfire", "Campfire", open);
        Ev("Champion", "Champion", open);
        Ev("ConsumedByLight", "Consumed By Light", open);
        Ev("CrossRoads", "Cross Roads", open);
        // A follow-up: it joins allEvents only, and an event reaches it through the nextEvents
        // links below.
        Ev("CursedCastle", "Cursed Castle", followUp);
        Ev("CursedChurchOne", "Cursed Church One", open);
        Ev("CursedChurchTwo", "Cursed Church Two", followUp);
        // The script and asset name DeathsCAllEvent is the exact string looked up later for the
        // Death override and for the potion link.
        Ev("DeathsCAllEvent", "Deaths Call", followUp);
        Ev("DesertedCamp", "Deserted Camp", open);
        Ev("DrinkingGame", "Drinking Game", open);
        Ev("DroppedBagOfGold", "Dropped Bag Of Gold", open);
        Ev("EmbracetheDarkness", "Embrace the Darkness", open);
        Ev("EndlessRain", "Endless Rain", open);
        Ev("EnemyOutpost", "Enemy Outpost", open);
        Ev("FallingStar", "Falling Star", open);
        Ev("Fishingday", "Fishing day", open);
        Ev("Gambler", "Gambler", open);
        Ev("GrandQuestTwo", "Grand Quest Two", followUp);
        Ev("GraveRobbers", "Grave Robbers", open);
        Ev("HealingSpring", "Healing Spring", open);
        Ev("HeroDilema", "Hero Dilema", open);
        Ev("HolyRites", "Holy Rites", open);
        Ev("HungerSrikes", "Hunger Srikes", open);
        Ev("InjuredTraveler", "Injured Traveler", open);
        Ev("KnifeInTheDark", "Knife In The Dark", followUp);
        Ev("LegendaryBlacksmith", "Legendary Blacksmith", locked);
        Ev("LostHorse", "Lost Horse", open);
        Ev("LostInWoods", "Lost In Woods", open);
        Ev("LostLetter", "Lost Letter", open);
        Ev("LostLettersTwo", "Lost Letters Two", followUp);
        Ev("LostOutpost", "Lost Outpost", open);
        Ev("Mercenary", "Mercenary", open);
        Ev("MerryMinstrel", "Merry Minstrel", open);
        Ev("MimicChest", "Mimic Chest", open);
        Ev("Mired", "Mired", open);
        Ev("MistakenIdentity", "Mistaken Identity", open);
        Ev("Monk", "Monk", open);
        Ev("MurderOfCrows", "Murder Of Crows", open);
        Ev("MysteriousStranger", "Mysterious Stranger", open);
        Ev("OldShrine", "Old Shrine", open);
        Ev("Oracle", "Oracle", open);
        Ev("Pantheon", "Pantheon", locked);
        Ev("Patrol", "Patrol", open);
        Ev("PracticeDummy", "Practice Dummy", open);
        Ev("Raid", "Raid", open);
        Ev("RandomTavern", "Random Tavern", open);
        Ev("RiseFromYourGrave", "Rise From Your Grave", open);
        Ev("RunicCircle", "Runic Circle", locked);
        Ev("SanctuaryEvent", "Sanctuary", locked);
        Ev("StrangeBerries", "Strange Berries", open);
        Ev("TheFallenStar", "The Fallen Star", followUp);
        Ev("TheGrandQuest", "The Grand Quest", open);
        Ev("TheLegion", "The Legion", locked);
        Ev("ThePriceOfKarma", "The Price Of Karma", followUp);
        Ev("TheScentOfFood", "The Scent Of Food", open);
        Ev("UndeadAttack", "Undead Attack", open);
        Ev("UnfortunateAdventurer", "Unfortunate Adventurer", open);
        Ev("WanderingCardMerchant", "Wandering Card Merchant", open);
        Ev("WanderingMerchant", "Wandering Merchant", open);
        Ev("WanderingTrader", "Wandering Trader", open);
        Ev("WanderingTrainer", "Wandering Trainer", open);
        Ev("WishingWell", "Wishing Well", open);
        Ev("XMarksTheSpot", "X Marks The Spot", followUp);
        Ev("chickenChase", "Chicken Chase", open);

        // The events each event or potion puts into the event order, by field name.
        Dictionary<string, string> nextEvents = new Dictionary<string, string>
        {
            { "xMarksTheSpot", "XMarksTheSpot" }, { "priceOfKarma", "ThePriceOfKarma" },
            { "churchTwo", "CursedChurchTwo" }, { "knifeInTheDark", "KnifeInTheDark" },
            { "churchThree", "CursedCastle" }, { "knifeIndark", "KnifeInTheDark" },
            { "theFallenStar", "TheFallenStar" }, { "letterTwo", "LostLettersTwo" },
            { "grandQuest", "GrandQuestTwo" },
        };
        // The boons the events give by field name.
        Dictionary<string, string> eventBoons = new Dictionary<string, string>
        {
            { "poisoned", "Poisoned" }, { "poison", "Poisoned" }, { "unlucky", "Unlucky" },
            { "weaken", "WeakenedNegative" }, { "weakened", "WeakenedNegative" }, { "tired", "Tired" },
            { "muddled", "Muddled" }, { "famous", "Famous" }, { "energized", "Energized" }, { "numb", "Numb" },
            { "tactical", "Tactical" }, { "replenished", "Replenish" }, { "exhausted", "Exhausted" },
            { "oracleSight", "OracleSight" }, { "starBuff", "TouchedByTheStars" }, { "fortifyEffect", "Fortified" },
            { "sick", "SickenedCurse" }, { "potionLost", "Intolerant" },
        };
        // The enemies the events fight by field name: the enemy the field names where the data has it.
        Dictionary<string, string> eventEnemies = new Dictionary<string, string>
        {
            { "goblin", "Goblin" }, { "thief", "Goblin" }, { "highwayMan", "Highwayman" },
            { "enemy", "OrcWarrior" }, { "crab", "Crab" }, { "mimicCard", "Mimic" },
            { "cultist", "LostCultist" }, { "wolf", "Wolf" }, { "bandit", "BanditLeader" },
            { "leader", "BanditLeader" }, { "demon", "Marchosias" }, { "dragon", "ElderDragon" },
            { "champion", "Champion" },
        };
        // The cards the events give by field name.
        Dictionary<string, CardScriptableObject> eventCards = new Dictionary<string, CardScriptableObject>
        {
            { "vialOfFire", CardNamed("FireFlask") },
            { "futureForeseen", CardNamed("FutureForeseen") },
            { "potionCard", CardNamed("HealingPotion") },
            { "yellowRune", CardNamed("BrandOfLightning") },
            { "purpleRune", CardNamed("BrandOfDarkness") },
            { "greenRune", CardNamed("BrandOfRegrowth") },
            { "redRune", CardNamed("BrandOfFire") },
            { "blueRune", CardNamed("BrandOfIce") },
        };
        // Each spelling gets the same dialogue prefab.
        string[] dialogueFields = { "equipmentOverride", "equipmentOveride", "equipOverride", "equipOveride", "overideItem", "itemOveride", "itemModal", "equipModal", "equipmentModal" };
        // This pass runs after every Ev call, so each Find below searches the complete allEvents
        // list. Assets are named after their scripts, which is why the lookups use script names.
        foreach (EventScriptableObject e in events.allEvents)
        {
            GameObject panel = e.eventObject;
            // Each panel gets a link back to its own event asset.
            SetData(panel, "thisEvent", e);
            foreach (KeyValuePair<string, string> next in nextEvents)
            {
                // Every panel gets every follow-up link by field name. If that follow-up's script
                // was not in the build, Find returns null and null is passed.
                SetData(panel, next.Key, events.allEvents.Find(x => x.name == next.Value));
            }
            foreach (KeyValuePair<string, string> boon in eventBoons)
            {
                // Boons are matched by asset name, so several field names can share one boon; for
                // example, poisoned and poison both get Poisoned.
                SetData(panel, boon.Key, boons.allBoons.Find(x => x.name == boon.Value));
            }
            foreach (KeyValuePair<string, string> enemy in eventEnemies)
            {
                // Here cultist gets LostCultist on every panel, including DeathsCAllEvent's, which
                // is corrected after the loop.
                SetData(panel, enemy.Key, enemies.allEnemies.Find(x => x.name == enemy.Value));
            }
            foreach (KeyValuePair<string, CardScriptableObject> card in eventCards)
            {
                SetData(panel, card.Key, card.Value);
            }
            foreach (string dialogue in dialogueFields)
            {
                SetData(panel, dialogue, equipDialogue);
            }
            // The templates made at the start; every panel shares the same two objects.
            SetData(panel, "cardPrefab", cardButton);
            SetData(panel, "equipmentPrefab", itemButton);
            SetAll(panel, items);
            SetAll(panel, cards);
        }
        // This runs after the loop on purpose: it overwrites the cultist field that the loop set
        // to LostCultist with the Death enemy.
        EventScriptableObject deathsCall = events.allEvents.Find(x => x.name == "DeathsCAllEvent");
        if (deathsCall != null)
        {
            SetData(deathsCall.eventObject, "cultist", enemies.allEnemies.Find(x => x.name == "Death"));
        }
        EventScriptableObject mercenary = events.allEvents.Find(x => x.name == "Mercenary");
        if (mercenary != null)
        {
            // The Mercenary event's boon field gets the boon named MercenaryBoon.
            SetData(mercenary.eventObject, "boon", boons.allBoons.Find(x => x.name == "MercenaryBoon"));
        }
        BoonScriptableObject mercenaryBoon = boons.allBoons.Find(x => x.name == "MercenaryBoon");
        if (mercenaryBoon != null)
        {
            // The link in the other direction: the boon's prefab points back to the Mercenary
            // event. If the event was skipped, mercenary is null and null is stored.
            SetData(mercenaryBoon.boonObject, "mercenaryEvent", mercenary);
        }
        EventScriptableObject champion = events.allEvents.Find(x => x.name == "Champion");
        if (champion != null)
        {
            // If classes or its list is null, the null-conditional operators pass null instead of
            // throwing.
            SetData(champion.eventObject, "champClass", classes?.allClasses?.Find(c => c.className == "Champion"));
        }
        // The DeathsCall potion puts the event of the same name into the event order.
        foreach (CardScriptableObject potion in potions?.allCards ?? new List<CardScriptableObject>())
        {
            // Only potions whose effect object carries a DeathsCall component get the link;
            // potions with no effect object are skipped.
            if (potion.cardEffectObject != null && potion.cardEffectObject.GetComponent<DeathsCall>() != null)
            {
                SetData(potion.cardEffectObject, "curse", events.allEvents.Find(x => x.name == "DeathsCAllEvent"));
            }
        }

        //One event asset, named after its script; skipped while the script is not in the build.
        void Ev(string script, string eventName, int list)
        {
            // The script is looked up by its bare name in GameData's own assembly. A missing type
            // means no asset, no panel and no entry in any list.
            Type type = typeof(GameData).Assembly.GetType(script);
            if (type == null)
            {
                return;
            }
            EventScriptableObject e = Asset<EventScriptableObject>(script);
            e.eventName = eventName;
            e.eventImage = Art<Sprite>(script);
            e.eventObject = Panel(script, type);
            // Every event built here is marked not repeatable and gets the same raiting of 1.
            e.isRepeatable = false;
            e.raiting = 1;
            // Whatever list it is given, every event is also added to allEvents at the end.
            if (list == open)
            {
                events.UnlockedEventDatabase.Add(e);
            }
            else if (list == locked)
            {
                events.LockedEventDatabase.Add(e);
            }
            events.allEvents.Add(e);
        }

        //The panel prefab: its script, wired, with the parts it needs, blanks for the rest, then its choices' buttons.
        GameObject Panel(string script, Type type)
        {
            GameObject panel = GameObject.CreateAsset(script);
            // make runs on the wired component before Blanks.Fill and AddChoices, so those two
            // calls see the faces and pages it set.
            Component behaviour = Wire(panel.AddComponent(type));
            if (parts.TryGetValue(script, out Action<Component> make))
            {
                make(behaviour);
            }
            AddChoices(Blanks.Fill(behaviour));
            return panel;
        }

        //A page of the panel, made now when a face goes on it.
        Transform Page(Component panel, string page)
        {
            // A page field that is empty, or holds anything other than a GameObject, gets a new
            // blank child that is stored in the field. Later faces on the same page then reuse it
            // rather than making a second one.
            if (!(Get(panel, page) is GameObject go))
            {
                go = (GameObject)Blanks.Blank(typeof(GameObject), page, panel.transform);
                Set(panel, page, go);
            }
            return go.transform;
        }

        void Face(Component panel, string field, string page, bool item)
        {
            Transform on = Page(panel, page);
            // The item flag picks an item face or a card face. In both cases the face is named
            // after the field and parented to the page.
            Set(panel, field, item ? SceneKit.ItemFace(field, on).gameObject : SceneKit.CardFace(field, on).gameObject);
        }

        //Card faces for an array or list field; clicked faces carry a Button.
        void Faces(Component panel, string field, string page, int count, bool button)
        {
            List<GameObject> faces = new List<GameObject>();
            // Faces are named field plus index: with count 3 and field cards, the names are
            // cards0, cards1 and cards2.
            for (int i = 0; i < count; i++)
            {
                CardBuilder face = SceneKit.CardFace(field + i, Page(panel, page));
                if (button)
                {
                    face.gameObject.AddComponent<UnityEngine.UI.Button>();
                }
                faces.Add(face.gameObject);
            }
            // The field's current value decides the container: an existing GameObject[] is
            // replaced by an array, and anything else by a List<GameObject>.
            Set(panel, field, Get(panel, field) is GameObject[] ? faces.ToArray() : (object)faces);
        }

        void Rates(Component panel, string field, params string[] outcomes)
        {
            // The outcome names keep their given order, each with weight 1.
            Set(panel, field, outcomes.Select(o => new DropRates(o, 1)).ToList());
        }

        // GetField(string) finds only public fields of the component's runtime type. For any other
        // name it returns null, and GetValue then throws.
        static object Get(Component c, string field) => c.GetType().GetField(field).GetValue(c);

        // Same lookup as Get; SetValue also throws if the value's type does not fit the field.
        static void Set(Component c, string field, object value) => c.GetType().GetField(field).SetValue(c, value);
    }
}
