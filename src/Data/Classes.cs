/*
 * Builds the class database: MakeClasses gives the ClassDatabase asset three new lists, makes
 * every class through the local Class and Powers functions, then sorts the classes into the
 * unlocked, locked and complete lists. Class fills one ClassScriptableObject with stats, three
 * power levels, a starting deck, potions and equipment. Powers makes one PowerScriptableObject per
 * level through PowerAsset. DeckOf and CardNamed turn card asset names into card objects. The code
 * reads the items, cards and potions fields, so those must be built before MakeClasses runs;
 * otherwise CardNamed throws or the equipment lookups fail.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Every class the scripts name. Wizard, Thief and Warrior have no unlock flag in PlayerProgress,
/// so they start unlocked. The trial classes are unlocked only by their trials (which add them to
/// UnlockedClasses without taking them from LockedClasses), so they are in allClasses alone, where
/// UnlockNextClass and UnlockEverything do not reach them. The asset name is the class name
/// without spaces.
/// </summary>
public partial class GameData
{
    /// <summary>
    /// Assigns new lists rather than adding to what the asset already held, so each call leaves
    /// exactly the classes listed below and no duplicates from an earlier call.
    /// </summary>
    void MakeClasses()
    {
        classes = Asset<ClassDatabase>("ClassDatabase");
        classes.UnlockedClasses = new List<ClassScriptableObject>();
        classes.LockedClasses = new List<ClassScriptableObject>();
        classes.allClasses = new List<ClassScriptableObject>();

        // Level texts follow the values in each power script's comments.
        // The Warrior's and the Barbarian's powers have the names SurvivalBuild.SelectSkill knows them by.
        ClassScriptableObject paladin = Class("Paladin", 2, 2, 1, 12,
            Powers("Lay On Hands", Prefab("LayOnHands", typeof(LayOnHands)),
                "Cards that heal restore 6 more health", "Cards that heal restore 20 more health", "Cards that heal restore 50 more health"),
            DeckOf("PaladinHolyLight", 3, "Slash", 1, "ShieldOfFaith", 3, "Defend", 1, "Cleanse", 1, "ArrowOfLight", 1),
            DeckOf("Antidote", 1), "Every third run won or lost unlocks the next class");
        // The four ints are power, arcana, expertise and vitality, in the order Class stores them.
        // The Wizard's 1, 3, 1 favours arcana. Its deck is 4+3+1+1+1 = 10 cards, the size most
        // classes start with. An empty howToUnlock is given only to the three classes that start
        // unlocked.
        ClassScriptableObject wizard = Class("Wizard", 1, 3, 1, 12,
            Powers("Energy Conduit", Prefab("EnergyConduit", typeof(EnergyConduit)),
                "Gain critical 3 at the start of each fight", "Gain critical 6 at the start of each fight", "Gain critical 12 at the start of each fight"),
            DeckOf("MagicMissile", 4, "MageArmor", 3, "FireBolt", 1, "RealForeshadow", 1, "Cleanse", 1),
            DeckOf("EnergyPotion", 1), "");
        // Power asset names come from the display name, not the prefab name: Five Finger Discount
        // gives FiveFingerDiscount, FiveFingerDiscountTwo and FiveFingerDiscountThree.
        ClassScriptableObject thief = Class("Thief", 1, 1, 3, 12,
            Powers("Five Finger Discount", Prefab("FiveFingerdiscount", typeof(FiveFingerdiscount)),
                "Moderate discount in cities (10%)", "Larger discount in cities (20%)", "Large discount in cities (35%)"),
            DeckOf("Ping", 3, "PoisonDart", 1, "Sidestep", 3, "Filch", 1, "RealForeshadow", 1, "DestroyShields", 1),
            DeckOf("Antidote", 1), "");
        // All three level texts are the same here, so the three power assets differ only in asset
        // name and image.
        ClassScriptableObject warrior = Class("Warrior", 3, 1, 1, 12,
            Powers("Armor Mastery", Prefab("OnePunchPower", typeof(OnePunchPower)),
                "Gain Strengthen 10 every turn", "Gain Strengthen 10 every turn", "Gain Strengthen 10 every turn"),
            DeckOf("Slash", 4, "Shields Up", 3, "Hit", 1, "Defend", 1, "DestroyShields", 1),
            DeckOf("FireWardElixir", 1), "");
        ClassScriptableObject elementalist = Class("Elementalist", 1, 3, 1, 12,
            Powers("Elemental Roulette", Prefab("ElementalRoulete", typeof(ElementalRoulete)),
                "At the start of each fight gain fortify 3, burn 6 or frost 2 at random",
                "At the start of each fight gain fortify 4, burn 15 or frost 6 at random",
                "At the start of each fight gain fortify 5, burn 30 or frost 15 at random"),
            DeckOf("FireBolt", 2, "MagicMissile", 2, "MageArmor", 3, "Frostbolt", 1, "FireMastery", 1, "Cleanse", 1),
            DeckOf("FrostWardElixir", 1), "Every third run won or lost unlocks the next class");
        ClassScriptableObject assassin = Class("Assassin", 1, 1, 3, 12,
            Powers("Hit List", Prefab("HitList", typeof(HitList)),
                "Gain 1 expertise for every 10 Assassinate cards", "Gain 1 expertise for every 8 Assassinate cards", "Gain 1 expertise for every 6 Assassinate cards"),
            DeckOf("Ping", 2, "ThrowingStar", 1, "PoisonDart", 1, "Sidestep", 3, "Filch", 1, "DestroyShields", 1, "RealForeshadow", 1),
            DeckOf("Antidote", 1), "Every third run won or lost unlocks the next class");
        ClassScriptableObject barbarian = Class("Barbarian", 3, 1, 1, 12,
            Powers("Battle Rage", Prefab("ToxicityClassPower", typeof(ToxicityClassPower)),
                "Add poison 1 every card played", "Add poison 1 every card played", "Add poison 1 every card played"),
            DeckOf("Slash", 3, "Bash", 1, "Shields Up", 3, "Fury", 1, "DestroyShields", 1, "Cleanse", 1),
            DeckOf("EnergyPotion", 1), "Every third run won or lost unlocks the next class");
        // Uses LoadedDeckPower instead of a plain Prefab call because that prefab needs a card set
        // on it. The card must already be in cards.allCards when this line runs.
        ClassScriptableObject gambler = Class("Gambler", 2, 1, 2, 12,
            Powers("Loaded Deck", LoadedDeckPower(),
                "Start each fight with a free card in hand", "Start each fight with a better free card in hand", "Start each fight with the best free card in hand"),
            DeckOf("Slash", 2, "Ping", 2, "Sidestep", 2, "Defend", 1, "Filch", 1, "RealForeshadow", 1, "DestroyShields", 1),
            DeckOf("EnergyPotion", 1), "Every third run won or lost unlocks the next class");
        // The only class that starts with two potions. DeckOf reads "Antidote", 1, "EnergyPotion",
        // 1 as two pairs, and CardNamed falls back to potions.allCards for each name that
        // cards.allCards lacks.
        ClassScriptableObject alchemist = Class("Alchemist", 1, 2, 2, 12,
            Powers("Endless Brew", Prefab("EndlessBrew", typeof(EndlessBrew)),
                "Gain a common potion at the start of each fight",
                "Gain a potion at the start of each fight: 60% common, 40% uncommon",
                "Gain a potion at the start of each fight: 40% common, 50% uncommon, 10% rare"),
            DeckOf("MagicMissile", 3, "Ping", 1, "MageArmor", 3, "Cleanse", 2, "RealForeshadow", 1),
            DeckOf("Antidote", 1, "EnergyPotion", 1), "Every third run won or lost unlocks the next class");
        ClassScriptableObject champion = Class("Champion", 2, 1, 2, 12,
            Powers("Iron Maiden", Prefab("IronMaidenPower", typeof(IronMaidenPower)),
                "Can not attack; gain reinforce 6 at the start of each fight", "Can not attack; gain reinforce 6 at the start of each fight", "Can not attack; gain reinforce 6 at the start of each fight"),
            DeckOf("Slash", 2, "Shields Up", 3, "Parry", 2, "Defend", 1, "DestroyShields", 1, "Cleanse", 1),
            DeckOf("FireWardElixir", 1), "Defeat the Champion in its event");
        ClassScriptableObject farmer = Class("Farmer", 2, 1, 2, 12,
            Powers("Till The Earth", Prefab("TillTheEarth", typeof(TillTheEarth)),
                "Gain 50 gold at the start of each fight", "Gain 100 gold at the start of each fight", "Gain 225 gold at the start of each fight"),
            DeckOf("Slash", 3, "Hit", 1, "Defend", 2, "Shields Up", 1, "Filch", 2, "Cleanse", 1),
            DeckOf("Antidote", 1), "Unlock the Champion and win a run with it");
        // "The King" loses its space in Class, giving TheKing for the asset and image and
        // TheKingEnergyBG for the background. Powers strips the apostrophe from King's Tribute,
        // giving KingsTribute, KingsTributeTwo and KingsTributeThree. Its deck comes to nine cards
        // (2+1+2+1+1+1+1).
        ClassScriptableObject king = Class("The King", 2, 2, 2, 12,
            Powers("King's Tribute", Prefab("KingPower", typeof(KingPower)),
                "Gain 100 gold on the first visit to a city", "Gain 250 gold on the first visit to a city", "Gain 500 gold on the first visit to a city"),
            DeckOf("Slash", 2, "PaladinHolyLight", 1, "ShieldOfFaith", 2, "Defend", 1, "Filch", 1, "DestroyShields", 1, "Cleanse", 1),
            DeckOf("EnergyPotion", 1), "Beat the King's quest trial on hard");
        // ChampionOfFlame and ChampionOfFrost: "4 + 6 = 10 vitality" on hard, so the class starts at 4.
        ClassScriptableObject flame = Class("Champion of Flame", 1, 3, 1, 4,
            Powers("Flame Of Power", Prefab("FlameOfPower", typeof(FlameOfPower)),
                "Attack cards add burn 1", "Attack cards add burn 3", "Attack cards add burn 6"),
            DeckOf("FireBolt", 4, "MageArmor", 3, "FireMastery", 1, "Cleanse", 1),
            DeckOf("FireWardElixir", 1), "Beat the Champion of Flame trial on hard");
        // Same 1, 3, 1 stats and vitality 4 as the Champion of Flame. Both decks are nine cards
        // (4+3+1+1).
        ClassScriptableObject frost = Class("Champion of Frost", 1, 3, 1, 4,
            Powers("Frost Hand", Prefab("FrostHand", typeof(FrostHand)),
                "Every card played adds frost 1", "Every card played adds frost 2", "Every card played adds frost 3"),
            DeckOf("MagicMissile", 4, "MageArmor", 3, "Frostbolt", 1, "Cleanse", 1),
            DeckOf("FrostWardElixir", 1), "Beat the Champion of Frost trial on hard");

        // Wizard first: the character select screen opens on index 0 and names index 1 next.
        classes.UnlockedClasses.AddRange(new[] { wizard, thief, warrior });
        // UnlockNextClass takes the first locked class other than Champion and Farmer.
        classes.LockedClasses.AddRange(new[] { paladin, barbarian, assassin, elementalist, gambler, alchemist, champion, farmer });
        // All fourteen classes go here. Each entry is the same object held in the unlocked or
        // locked list, so a change made through one list shows in the other.
        classes.allClasses.AddRange(new[] { paladin, wizard, thief, warrior, elementalist, assassin, barbarian, gambler, alchemist, champion, farmer, king, flame, frost });

        // Local function that reads the items field for starting equipment, so the equipment slot
        // lists must already be filled; an empty slot list fails on index 0.
        ClassScriptableObject Class(string className, int power, int arcana, int expertise, int vitality,
            PowerScriptableObject[] powers, List<CardScriptableObject> deck, List<CardScriptableObject> potionsToStart, string howToUnlock)
        {
            // Only spaces are removed. "Champion of Flame" becomes ChampionofFlame, which names
            // the class asset, its image and ChampionofFlameEnergyBG, while className keeps the
            // spaced text.
            string name = className.Replace(" ", "");
            ClassScriptableObject c = Asset<ClassScriptableObject>(name);
            c.className = className;
            c.classImage = Art<Sprite>(name);
            c.energyBG = Art<Sprite>(name + "EnergyBG");
            // powers needs at least three entries or this throws IndexOutOfRangeException. Powers
            // always returns exactly three.
            c.classPower = powers[0];
            c.classPowerTwo = powers[1];
            c.classPowerThree = powers[2];
            c.playerPower = power;
            c.playerArcana = arcana;
            c.playerExpertise = expertise;
            c.playerVitality = vitality;
            // Energy and starting gold are the same for every class. Only stats, powers, deck,
            // potions and the unlock text vary.
            c.playerEnergy = 3;
            c.startingGold = 100;
            // The list from DeckOf is stored as it is. Each class gets its own list, but the cards
            // inside are shared objects, and a card counted twice is the same reference twice.
            c.startingDeck = deck;
            c.startingPotions = potionsToStart;
            // One item per slot, in EquipmentSlot order: the first of each slot list.
            c.startingEquipment = new List<EquipmentScriptableObject>
            {
                items.headDatabase[0], items.chestDatabase[0], items.mainHandDatabase[0], items.offHandDatabase[0],
                items.neckDatabase[0], items.ringDatabase[0], items.artifactDatabase[0]
            };
            // Every class is marked unlockable and has odysseyClears set back to 0, so rebuilding
            // resets any clear count held on the asset.
            c.unlockable = true;
            c.howToUnlock = howToUnlock;
            c.odysseyClears = 0;
            return c;
        }

        // The three power levels, sharing one power object.
        PowerScriptableObject[] Powers(string powerName, GameObject powerObj, params string[] levelTexts)
        {
            // levelTexts is params: with fewer than three texts, levelTexts[i] throws
            // IndexOutOfRangeException, and any text past the third is ignored.
            PowerScriptableObject[] levels = new PowerScriptableObject[3];
            string[] suffix = { "", "Two", "Three" };
            for (int i = 0; i < 3; i++)
            {
                // The asset name drops spaces and apostrophes and adds "", "Two" or "Three".
                // powerName keeps the display form for all three levels, and all three share
                // powerObj, so only the text and image differ per level.
                levels[i] = PowerAsset(powerName.Replace(" ", "").Replace("'", "") + suffix[i], powerName, levelTexts[i], powerObj);
            }
            return levels;
        }
    }

    /// <summary>The Gambler's power with the Loaded Deck card for each of its levels.</summary>
    GameObject LoadedDeckPower()
    {
        // Finds the card by its display name (cardName), not by asset name as CardNamed does.
        // List.Find gives null when nothing matches, and no error is raised here. The same card
        // object goes into all three level fields.
        GameObject prefab = Prefab("LoadedDeck", typeof(LoadedDeck));
        LoadedDeck power = prefab.GetComponent<LoadedDeck>();
        power.loadeddeck = power.loadeddeckTwo = power.loadeddeckThree = cards.allCards.Find(x => x.cardName == "Loaded Deck");
        return prefab;
    }

    /// <summary>
    /// Also used by the enemy builder. The asset name names the power's image too, so every power
    /// asset name needs art of the same name.
    /// </summary>
    PowerScriptableObject PowerAsset(string assetName, string powerName, string powerDesc, GameObject powerObj)
    {
        PowerScriptableObject p = Asset<PowerScriptableObject>(assetName);
        p.powerName = powerName;
        p.powerDesc = powerDesc;
        p.powerImg = Art<Sprite>(assetName);
        p.powerObj = powerObj;
        return p;
    }

    /// <summary>Pairs of card asset name and count, looked up in the cards and potions made before.</summary>
    List<CardScriptableObject> DeckOf(params object[] nameCountPairs)
    {
        // Arguments alternate a string name and an int count. A wrong type throws
        // InvalidCastException, and an odd number of arguments throws IndexOutOfRangeException at
        // i + 1. ("Antidote", 1, "EnergyPotion", 1) gives a two-card list; ("Slash", 4) adds one
        // Slash object four times.
        List<CardScriptableObject> deck = new List<CardScriptableObject>();
        for (int i = 0; i < nameCountPairs.Length; i += 2)
        {
            // The card is looked up before the count loop, so a pair with count 0 adds nothing but
            // still throws if the name is unknown.
            CardScriptableObject card = CardNamed((string)nameCountPairs[i]);
            for (int n = 0; n < (int)nameCountPairs[i + 1]; n++)
            {
                deck.Add(card);
            }
        }
        return deck;
    }

    /// <summary>The card or potion asset of that name, made before.</summary>
    CardScriptableObject CardNamed(string cardName)
    {
        // Matches the asset name (name), not cardName, and looks in cards before potions, so a
        // name found in both resolves to the card.
        return cards.allCards.Find(x => x.name == cardName) ?? potions.allCards.Find(x => x.name == cardName)
            ?? throw new InvalidOperationException("No card asset named " + cardName);
    }
}
