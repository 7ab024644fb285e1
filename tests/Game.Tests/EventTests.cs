/*
 * Drives the event screen through the command host the way a player would, and checks what events
 * do to the game, the map and the player. StartRun builds a small scene and fills the event queue.
 * OpenEventHex clicks the neighbouring hex so the first queued event opens. Command runs each
 * further host command and fails on error text in the shared screen writer. Most tests take one
 * choice by clicking a button or calling an event method, then check gold, boons, pages, the queue
 * and which screen is active. The last test walks every event in the data through its first button
 * and collects the failures.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class EventTests : World
{
    /// <summary>
    /// Collects everything the host writes for the whole test, so text assertions and the error
    /// check in Command search all output since the run began.
    /// </summary>
    readonly StringWriter screen = new StringWriter();
    Host host;
    /// <summary>
    /// The hex beside the start, named "1,0", that OpenEventHex clicks; tests read its hasEvent
    /// after the event is left.
    /// </summary>
    HexInfo eventHex;
    /// <summary>
    /// Kept so tests can check which of the event and fight screens is active after a choice.
    /// </summary>
    GameObject eventScreen, fight;

    /// <summary>
    /// The game started as the start command starts it, a player of the first class with 1000 gold,
    /// and a world as small as the event screen needs: the map holder with two hexes, the start
    /// and an event hex beside it, the fight screen (its FightManager switched off, so that no
    /// fight is played) and the city screen as empty objects. The player's luck keeps the lost
    /// area from spreading, which needs a whole map.
    /// </summary>
    void StartRun(params string[] events)
    {
        // One host per run, writing to this test's screen writer.
        host = new Host(screen);
        GameData data = GameData.current;
        GameManager game = GameManager.instance;
        PlayerStats player = PlayerManager.instance.playerStats;
        // The class is chosen before SetUpCharacter is called. Equipment, gold and luck are set
        // after it, so they are the fixed values the tests count from, whatever the setup gave.
        player.classSelected = data.classes.UnlockedClasses[0];
        PlayerManager.instance.SetUpCharacter();
        player.playerEquipment.Clear();
        // Seven empty slots; the merchant test reads a bought item back at the index
        // (int)equipmentSlot of this list.
        player.playerEquipment.AddRange(new EquipmentScriptableObject[7]);
        // The tests count from this: paying the Monk leaves 800, and the merchant test expects
        // 1000 minus the shown price.
        player.playerGold = 1000;
        player.playerLuck = 5;
        // The steps a hex click plays; the boot scene's sound manager has none yet.
        SoundManager.instance.footsteps = new[] { GameData.Art<AudioClip>("Step1"), GameData.Art<AudioClip>("Step2") };

        // The world root starts inactive and is activated only once every reference below is
        // wired, so Unity runs no Awake or OnEnable on these components with half-set fields.
        Transform world = SceneKit.Obj("World", null, false).transform;
        SceneKit.Obj("BoonArea", world);
        EquipmentManager.instance.equipmentArea = SceneKit.Obj("EquipmentArea", world);
        // The start hex is at x = 0 and the event hex at x = 1.5.
        HexInfo start = Hex("0,0", 0f, world);
        eventHex = Hex("1,0", 1.5f, world);
        eventHex.hasEvent = true;
        // Every map marker points at the start hex, so the click on "1,0" is a move away from the
        // current hex.
        MapData.currentHex = MapData.startingHex = MapData.bossHex = MapData.lastLostHex = player.startingHex = start.gameObject;
        // These MapData fields are static and outlive a test, so they are reset here.
        MapData.previousHex = null;
        MapData.campHexes.Clear();
        MapData.lostHexes.Clear();

        eventScreen = EventScene.Build(world);
        fight = SceneKit.Obj("PlayObjectsNew", world, false);
        // Tests that start a fight from an event read eventMonster and fakeCamp from this
        // component.
        fight.AddComponent<FightManager>().enabled = false;
        GameObject city = SceneKit.Obj("CityScreen", world, false);
        CameraDrag camera = SceneKit.Add<CameraDrag>("Main Camera", world);
        // The MainCamera tag and an added Camera make this Unity's main camera.
        camera.tag = "MainCamera";
        camera.gameObject.AddComponent<Camera>();
        // The map holder gets the same event, fight and city objects as the EventManager below, so
        // both switch between the same screens.
        MapUsage map = SceneKit.Add<MapUsage>("MapHolder", world, m =>
        {
            m.mapObject = m.gameObject;
            m.eventObject = eventScreen;
            m.playObject = fight;
            m.cityObject = city;
            m.mainCamObject = camera.gameObject;
            m.lineManager = GameObject.CreateAsset("LineManager");
            m.lineManager.AddComponent<LineRenderer>();
        });
        EventManager manager = eventScreen.GetComponent<EventManager>();
        manager.mapObject = map.gameObject;
        manager.playObject = fight;
        manager.cityObject = city;

        game.mapholder = map.transform;
        game.mainCamera = camera.gameObject;
        game.secondaryCamera = SceneKit.Obj("Secondary", world, false);
        game.map = data.maps.map[0];
        game.inGame = true;
        game.gameInteractable = true;
        game.inMenu = false;
        // Each name is looked up in the event data in the given order; List.Find returns null for
        // a name not found. Example: StartRun("Monk", "Oracle") queues Monk then Oracle, and
        // opening the hex takes Monk and leaves Oracle.
        game.eventOrder = events.Select(n => data.events.allEvents.Find(e => e.name == n)).ToList();
        game.bossOrder = new List<EnemyScriptableObject>(data.enemies.UnlockedCampEnemies);
        // Activating the root now runs the components' startup with every field set.
        world.gameObject.SetActive(true);
        game.TurnOnMainCamera();
        // One frame is run before any command.
        Engine.Frame();
    }

    static HexInfo Hex(string name, float x, Transform parent)
    {
        // The position is set inside the setup callback; a SpriteRenderer and a PolygonCollider2D
        // are then added to the same object.
        HexInfo hex = SceneKit.Add<HexInfo>(name, parent, h => h.transform.position = new Vector3(x, 0f, 0f));
        hex.gameObject.AddComponent<SpriteRenderer>();
        hex.gameObject.AddComponent<PolygonCollider2D>();
        return hex;
    }

    /// <summary>A command typed at the start command; a script that throws shows as an error.</summary>
    void Command(string command)
    {
        host.Execute(command);
        // The writer holds all output since StartRun, so error text from an earlier command also
        // fails every later call.
        Assert.DoesNotContain("error", screen.ToString());
    }

    void OpenEventHex()
    {
        // Clicks the hex by its name, then waits half a second of game time before the tests check
        // the opened event.
        Command("click 1,0");
        Command("wait 0.5");
    }

    /// <summary>
    /// Finds a named page under the open event's instance. Transform.Find returns null when nothing
    /// has that name, and reading .gameObject from it then throws.
    /// </summary>
    static GameObject Page(string name) => EventManager.instance.currentEventObj.transform.Find(name).gameObject;

    [Fact]
    public void AnEventHexOpensTheNextEvent()
    {
        StartRun("Monk", "Oracle");

        OpenEventHex();

        Assert.True(eventScreen.activeInHierarchy);
        Assert.False(GameManager.instance.onMap);
        Assert.True(GameManager.instance.inEvent);
        // Opening takes the head of the queue: Monk is shown, its initial page is in the scene,
        // and only Oracle is left queued.
        Assert.Equal("Monk", EventManager.instance.currentEvent.name);
        Assert.NotNull(GameObject.Find("EventScreen/EventArea/Monk(Clone)/initialArea"));
        Assert.Equal(new[] { "Oracle" }, GameManager.instance.eventOrder.Select(e => e.name));
        // The visit is counted as soon as the event opens.
        Assert.Equal(1, PlayerManager.instance.PlayerProgress.eventsVisited);
    }

    [Fact]
    public void TheThirdEventVisitedUnlocksTheFirstLockedEventAndShowsIt()
    {
        StartRun("Monk");
        EventDatabase events = GameManager.instance.eventDatabase;
        EventScriptableObject locked = events.LockedEventDatabase[0];
        // With eventExp at 2, opening the hex is the third event visit, which the test expects to
        // unlock the first locked event.
        PlayerManager.instance.PlayerProgress.eventExp = 2;

        OpenEventHex();

        // The event moves from the locked list to the unlocked one, and the unlock panel shows its
        // name.
        Assert.Contains(locked, events.UnlockedEventDatabase);
        Assert.DoesNotContain(locked, events.LockedEventDatabase);
        UnlockUI unlockUI = UnlockManager.instance.unlockUI;
        Assert.True(unlockUI.eventUnlock.activeInHierarchy);
        Assert.Equal(locked.eventName, unlockUI.eventName.text);
    }

    [Fact]
    public void PayingTheMonkCostsGoldGivesABoonAndTurnsThePage()
    {
        StartRun("Monk");
        OpenEventHex();

        // The call command runs the method Two on the Monk event's script.
        Command("call Monk.Two");

        PlayerStats player = PlayerManager.instance.playerStats;
        // 1000 - 200 = 800, so paying the Monk costs 200 gold.
        Assert.Equal(800, player.playerGold);
        // Exactly one boon is added, taken from the positive common boons, and its name is shown
        // on the page that replaces the first one.
        BoonScriptableObject boon = Assert.Single(player.boons);
        Assert.Contains(boon, GameData.current.boons.positiveCommonBoon);
        Assert.False(Page("initialArea").activeSelf);
        Assert.True(Page("twodArea").activeSelf);
        Assert.Equal("You feel " + boon.boonName, Page("twoText").GetComponent<UnityEngine.UI.Text>().text);
    }

    [Fact]
    public void ConsumedByLightCursesAPlayerWithNoMoreBlessingsThanCurses()
    {
        StartRun("ConsumedByLight");
        OpenEventHex();

        BoonDatabase boons = GameData.current.boons;
        // The player starts with no boons, so blessings and curses are level at zero, and opening
        // the event alone adds one curse from the common, uncommon or rare negative lists.
        BoonScriptableObject curse = Assert.Single(PlayerManager.instance.playerStats.boons);
        Assert.Contains(curse, boons.negativeCommonBoon.Concat(boons.negativeUnommonBoon).Concat(boons.negativeRareBoon));
    }

    [Fact]
    public void AnEventIsPlayedByClickingItsButtons()
    {
        StartRun("Gambler");
        PlayerStats player = PlayerManager.instance.playerStats;
        // 250 gold covers the 200 bet but not the 300 one, whose button then shows as locked.
        player.playerGold = 250;
        OpenEventHex();

        Command("click ApproachTable");
        // show lists the buttons under EventArea with their states, and the test reads them from
        // the screen text.
        Command("show EventArea");
        Assert.Contains("twoHundred [button]", screen.ToString());
        Assert.Contains("threeHunded [button, locked]", screen.ToString());
        // The locked 300 button does not move the event on: the second first page stays shown.
        Command("click threeHunded");
        Assert.True(Page("initialAreaTwo").activeSelf);

        // The bet's button bets 200; a card face picks that card, and the choose button plays it.
        Command("click twoHundred");
        Assert.True(Page("GameArea").activeSelf);
        Command("click cards1");
        Assert.Equal(Page("GameArea/cards1").GetComponent<CardBuilder>().thisCard, EventManager.instance.currentEventObj.GetComponent<Gambler>().touchedCard);
        Command("click chooseButton");
        // The 200 stake is taken either way. A win pays 400, so 250 - 200 + 400 = 450; a loss
        // leaves 250 - 200 = 50.
        Assert.Equal(Page("wonArea").activeSelf ? 450 : 50, player.playerGold);

        Command("click Leave");
        Assert.True(GameManager.instance.onMap);
        Assert.False(eventScreen.activeSelf);
    }

    [Fact]
    public void AnEventSentBackWithNoOtherEventQueuedIsQueuedAgainAndLeft()
    {
        StartRun("CursedChurchOne");
        OpenEventHex();

        // With no other event queued, the sent-back event becomes the only entry in the queue and
        // the screen returns to the map.
        Command("click Resend");

        Assert.Equal(new[] { "CursedChurchOne" }, GameManager.instance.eventOrder.Select(e => e.name));
        Assert.True(GameManager.instance.onMap);
    }

    [Fact]
    public void LeavingReturnsToTheMapAndTheEventIsGoneFromTheHex()
    {
        StartRun("Monk", "Oracle");
        OpenEventHex();

        // Leaving closes the screen and destroys the event instance, clears the hex's event flag
        // and leaves the rest of the queue as it was.
        Command("call Monk.Leave");

        Assert.False(eventScreen.activeSelf);
        Assert.Null(GameObject.Find("Monk(Clone)"));
        Assert.True(GameManager.instance.onMap);
        Assert.True(GameManager.instance.mapholder.gameObject.activeSelf);
        Assert.False(GameManager.instance.inEvent);
        Assert.False(eventHex.hasEvent);
        Assert.Equal(new[] { "Oracle" }, GameManager.instance.eventOrder.Select(e => e.name));
    }

    [Fact]
    public void AFightThatReturnsToTheEventKeepsItOpenBehindTheFight()
    {
        StartRun("CursedChurchOne");
        OpenEventHex();
        // Disrupt is called first, then FightCultist starts the fight from inside the event.
        Command("call CursedChurchOne.Disrupt");

        Command("call CursedChurchOne.FightCultist");

        Assert.True(fight.activeSelf);
        Assert.Equal("LostCultist", fight.GetComponent<FightManager>().eventMonster.name);
        // fakeCamp false goes with a fight that returns to the event; the next test sees it true
        // when the fight ends the event.
        Assert.False(fight.GetComponent<FightManager>().fakeCamp);
        Assert.True(eventScreen.activeSelf);
        Assert.True(GameManager.instance.inEvent);
        // After 2.1 seconds the event has already turned to its victory page behind the fight.
        Command("wait 2.1");
        Assert.True(Page("victoryArea").activeSelf);

        // The fight's reward screen hides the fight and, in an event, leaves the event shown.
        fight.SetActive(false);
        Command("wait 0.1");
        Assert.True(eventScreen.activeSelf);
        Assert.False(GameManager.instance.onMap);

        // victoryLeave returns to the map and counts one destroyed church on the player.
        Command("call CursedChurchOne.victoryLeave");
        Assert.True(GameManager.instance.onMap);
        Assert.Equal(1, PlayerManager.instance.playerStats.churchesDestroyed);
    }

    [Fact]
    public void AFightThatEndsTheEventGoesBackToTheMapAfterTheFight()
    {
        StartRun("ASimpleWarning");
        OpenEventHex();

        // The event is closed and its instance destroyed when the fight starts, the hex loses its
        // event, and the start is counted in fightsStarted.
        Command("call ASimpleWarning.LeaveWithFight");

        FightManager manager = fight.GetComponent<FightManager>();
        Assert.True(fight.activeSelf);
        Assert.Equal("BanditLeader", manager.eventMonster.name);
        Assert.True(manager.fakeCamp);
        Assert.False(eventScreen.activeSelf);
        Assert.Null(GameObject.Find("ASimpleWarning(Clone)"));
        Assert.False(GameManager.instance.inEvent);
        Assert.False(eventHex.hasEvent);
        Assert.Equal(1, PlayerManager.instance.PlayerProgress.fightsStarted);

        // With no event to go back to, the map returns once the fight's screens are gone.
        fight.SetActive(false);
        Command("wait 0.1");
        Assert.True(GameManager.instance.onMap);
    }

    /// <summary>
    /// The merchant's item, its slot taken as every class starts, is bought through the equip
    /// dialogue: the price shown is charged, the item is worn and the event is left.
    /// </summary>
    [Fact]
    public void GearForATakenSlotIsBoughtThroughTheDialogueAndTheEventLeft()
    {
        StartRun("WanderingMerchant");
        PlayerStats player = PlayerManager.instance.playerStats;
        // EquipItem is applied to each starting item in order, filling the slots before the event
        // opens.
        player.classSelected.startingEquipment.ForEach(EquipmentManager.instance.EquipItem);
        // No discount, so the gold taken should equal the shown price.
        player.playerDiscount = 0;
        OpenEventHex();
        Command("click ViewItem");
        // The price is read from the text after ViewItem, so the test follows whatever the item
        // costs; int.Parse throws if the text is not a plain integer.
        int price = int.Parse(EventManager.instance.currentEventObj.GetComponent<WanderingMerchant>().priceText.text);
        EquipmentScriptableObject item = Page("equipmentArea/equipmentHolder").GetComponent<ItemCardBuilder>().thisCard;

        Command("click purchaseButton");
        Command("click EquipThisItem");

        Assert.Equal(1000 - price, player.playerGold);
        // The bought item sits at its slot's index in the seven-slot equipment list.
        Assert.Equal(item, player.playerEquipment[(int)item.equipmentSlot]);
        // The equip dialogue's clone is gone once EquipThisItem is clicked.
        Assert.Null(GameObject.Find("EquipDialogue(Clone)"));
        Assert.True(GameManager.instance.onMap);
    }

    /// <summary>The button each event's first page offers to go on (the choice that leaves its first page).</summary>
    static readonly Dictionary<string, string> firstButtons = new Dictionary<string, string>
    {
        ["ABeautifulDay"] = "Continue", ["ABusinessProposal"] = "PayGold", ["ASimpleWarning"] = "ContinueForth",
        ["AStrangeAlter"] = "SelectEquipment", ["AbandonedFarmhouse"] = "GoToHouse", ["AbandonedMines"] = "ContinueForth",
        ["Alchemist"] = "ToInitial", ["AnUnwelcomeCompanion"] = "Leave", ["AnUnwelcomeObstacle"] = "Leave",
        ["AncientTome"] = "StartReading", ["ArcaneRobbery"] = "ContinueForth", ["ArtifactByCardType"] = "SelectCardScreen",
        ["Campfire"] = "Continue", ["Champion"] = "FightChampion", ["ConsumedByLight"] = "Leave",
        ["CrossRoads"] = "TryToLeave", ["CursedCastle"] = "Disrupt", ["CursedChurchOne"] = "Disrupt",
        ["CursedChurchTwo"] = "Disrupt", ["DeathsCAllEvent"] = "FightDeath", ["DesertedCamp"] = "CheckCamp",
        ["DrinkingGame"] = "EnterGame", ["DroppedBagOfGold"] = "TurnIn", ["EmbracetheDarkness"] = "Leave",
        ["EndlessRain"] = "WaitRain", ["EnemyOutpost"] = "Attack", ["FallingStar"] = "GoAfterIt",
        ["Fishingday"] = "KeepFishing", ["Gambler"] = "ApproachTable", ["GrandQuestTwo"] = "EnterFight",
        ["GraveRobbers"] = "Interupt", ["HealingSpring"] = "Leave", ["HeroDilema"] = "Continue",
        ["HolyRites"] = "GainBlessing", ["HungerSrikes"] = "Continue fish", ["InjuredTraveler"] = "GivePotion",
        ["KnifeInTheDark"] = "FightCultist", ["LegendaryBlacksmith"] = "OfferGold", ["LostHorse"] = "AttemptToCatch",
        ["LostInWoods"] = "ContinueForth", ["LostLetter"] = "CheckOutbody", ["LostLettersTwo"] = "TellNews",
        ["LostOutpost"] = "FightCultist", ["Mercenary"] = "Hire", ["MerryMinstrel"] = "Continue fifty",
        ["MimicChest"] = "OpenChest", ["Mired"] = "ContinueForth", ["MistakenIdentity"] = "Leave",
        ["Monk"] = "Nothing", ["MurderOfCrows"] = "Continue", ["MysteriousStranger"] = "Leave",
        ["OldShrine"] = "ChoiceMade power", ["Oracle"] = "PayGold", ["Pantheon"] = "GetItem",
        ["Patrol"] = "TurnedIn", ["PracticeDummy"] = "SpendTime 3", ["Raid"] = "Help",
        ["RandomTavern"] = "EnterTavern", ["RiseFromYourGrave"] = "TestPower", ["RunicCircle"] = "SelectRune yellow",
        ["SanctuaryEvent"] = "AcceptDeal", ["StrangeBerries"] = "EatBerries", ["TheFallenStar"] = "TouchObj",
        ["TheGrandQuest"] = "Continue", ["TheLegion"] = "Aide", ["ThePriceOfKarma"] = "OpenChest",
        ["TheScentOfFood"] = "EatFood", ["UndeadAttack"] = "SaveThem", ["UnfortunateAdventurer"] = "SearchEquipment",
        ["WanderingCardMerchant"] = "ViewCard", ["WanderingMerchant"] = "ViewItem", ["WanderingTrader"] = "UseSkill",
        ["WanderingTrainer"] = "AcceptOffer", ["WishingWell"] = "ThrowCoin", ["XMarksTheSpot"] = "ContinueToGold",
        ["chickenChase"] = "Catch",
    };

    /// <summary>
    /// Every event script has its event in the data, and each opens on the event hex's screen, as MapUsage shows it, and takes
    /// its first button; five other events wait behind it for the events that put one back.
    /// </summary>
    [Fact]
    public void EveryEventOpensAndTakesItsFirstButton()
    {
        // No names, so the queue starts empty; each loop pass sets its own queue.
        StartRun();
        List<EventScriptableObject> all = GameData.current.events.allEvents;
        PlayerStats player = PlayerManager.instance.playerStats;
        // The dictionary and the event data must name the same events, compared sorted, so an
        // event added to either side fails here before any event runs.
        Assert.Equal(firstButtons.Keys.OrderBy(n => n), all.Select(e => e.name).OrderBy(n => n));
        List<string> failed = new List<string>();
        foreach (EventScriptableObject e in all)
        {
            // Lengths of the screen and log output before this event, so only what this event
            // writes is checked below.
            int shown = screen.ToString().Length, logged = log.ToString().Length;
            GameManager.instance.eventOrder = new List<EventScriptableObject> { e };
            // Up to five other events follow it, taken in data order without the event itself.
            GameManager.instance.eventOrder.AddRange(all.Where(x => x != e).Take(5));
            // Deck, gold, health and the hex's event are reset each pass, so one event's effects
            // do not carry into the next.
            player.playerDeck = new List<CardScriptableObject>(player.classSelected.startingDeck);
            player.playerGold = 1000;
            player.currentHealth = player.maxHealth;
            eventHex.hasEvent = true;
            // Activating the screen and running a frame opens the event at the head of the queue.
            eventScreen.SetActive(true);
            Engine.Frame();
            Assert.True(firstButtons.ContainsKey(e.name), e.name + " has no first button here");
            // host.Execute is used instead of Command, so a failing event is only recorded and the
            // loop goes on to the rest.
            host.Execute("call " + e.name + "." + firstButtons[e.name]);
            host.Execute("wait 2.1");
            string trouble = screen.ToString().Substring(shown) + log.ToString().Substring(logged);
            // "   at " matches a stack trace line, which catches a thrown exception even when the
            // text holds no "error".
            if (trouble.Contains("error") || trouble.Contains("   at "))
            {
                failed.Add(e.name + ": " + trouble);
            }
            // An event still open is left through the manager; the fight and city screens are
            // hidden too, whichever one the button opened.
            if (eventScreen.activeSelf)
            {
                EventManager.instance.Leave();
            }
            fight.SetActive(false);
            EventManager.instance.cityObject.SetActive(false);
            Engine.Frame();
        }
        // All failures are reported together in one message.
        Assert.True(failed.Count == 0, string.Join("\n", failed));
    }
}
