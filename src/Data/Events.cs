using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One event asset for each of the 76 event panel scripts. The event scripts are left out of the
/// build until EventManager exists, so they are named here and found at run time: an event joins
/// its list when its script enters the build. Follow-up events, which only another event (or a
/// potion) puts into the event order, are in allEvents alone.
/// </summary>
public partial class GameData
{
    void MakeEvents()
    {
        events = Asset<EventDatabase>("EventDatabase");
        events.UnlockedEventDatabase = new List<EventScriptableObject>();
        events.LockedEventDatabase = new List<EventScriptableObject>();
        events.allEvents = new List<EventScriptableObject>();

        const int open = 0, locked = 1, followUp = 2;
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
        Ev("CursedCastle", "Cursed Castle", followUp);
        Ev("CursedChurchOne", "Cursed Church One", open);
        Ev("CursedChurchTwo", "Cursed Church Two", followUp);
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
        foreach (EventScriptableObject e in events.allEvents)
        {
            GameObject panel = e.eventObject;
            SetData(panel, "thisEvent", e);
            foreach (KeyValuePair<string, string> next in nextEvents)
            {
                SetData(panel, next.Key, events.allEvents.Find(x => x.name == next.Value));
            }
            foreach (KeyValuePair<string, string> boon in eventBoons)
            {
                SetData(panel, boon.Key, boons.allBoons.Find(x => x.name == boon.Value));
            }
            SetAll(panel, items);
            SetAll(panel, cards);
        }
        EventScriptableObject mercenary = events.allEvents.Find(x => x.name == "Mercenary");
        if (mercenary != null)
        {
            SetData(mercenary.eventObject, "boon", boons.allBoons.Find(x => x.name == "MercenaryBoon"));
        }
        BoonScriptableObject mercenaryBoon = boons.allBoons.Find(x => x.name == "MercenaryBoon");
        if (mercenaryBoon != null)
        {
            SetData(mercenaryBoon.boonObject, "mercenaryEvent", mercenary);
        }
        EventScriptableObject champion = events.allEvents.Find(x => x.name == "Champion");
        if (champion != null)
        {
            SetData(champion.eventObject, "champClass", classes?.allClasses?.Find(c => c.className == "Champion"));
        }
        // The DeathsCall potion puts the event of the same name into the event order.
        foreach (CardScriptableObject potion in potions?.allCards ?? new List<CardScriptableObject>())
        {
            if (potion.cardEffectObject != null && potion.cardEffectObject.GetComponent<DeathsCall>() != null)
            {
                SetData(potion.cardEffectObject, "curse", events.allEvents.Find(x => x.name == "DeathsCAllEvent"));
            }
        }

        //One event asset, named after its script; skipped while the script is not in the build.
        void Ev(string script, string eventName, int list)
        {
            Type type = typeof(GameData).Assembly.GetType(script);
            if (type == null)
            {
                return;
            }
            EventScriptableObject e = Asset<EventScriptableObject>(script);
            e.eventName = eventName;
            e.eventImage = Art<Sprite>(script);
            e.eventObject = Prefab(script, type);
            e.isRepeatable = false;
            e.raiting = 1;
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
    }
}
