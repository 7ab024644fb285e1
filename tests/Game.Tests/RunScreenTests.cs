/*
 * Plays the screens of a run through text commands sent to a Host, whose printed output goes to
 * one shared writer. Command runs a single command and fails the test if any error has appeared in
 * that output so far. Travel rewrites a free neighbour hex into the kind a test needs and then
 * clicks it, and WinFight plays cards against an enemy held at 1 health. Each test must set host
 * first, through StartRun or a new Host, because Command, Travel and WinFight all go through it.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The screens of a run, reached from the start command as a player reaches them.</summary>
public class RunScreenTests : World
{
    /// <summary>
    /// The output builds up over the whole test, so an error printed by any earlier command fails
    /// every command after it.
    /// </summary>
    readonly StringWriter screen = new StringWriter();
    Host host;
    static PlayerStats Stats => PlayerManager.instance.playerStats;

    /// <summary>A command typed at the start command; a script that throws shows as an error.</summary>
    void Command(string command)
    {
        host.Execute(command);
        Assert.DoesNotContain("error", screen.ToString());
    }

    /// <summary>
    /// GameObject.Find returns null for a missing object, so Shown throws rather than returning
    /// empty text when the name is absent.
    /// </summary>
    static string Shown(string name) => GameObject.Find(name).GetComponent<Text>().text;

    /// <summary>Travels to a neighbour of the player's hex, made the kind of hex the test needs.</summary>
    HexInfo Travel(Action<HexInfo> kind)
    {
        MapUsage map = GameObject.Find("MapHolder").GetComponent<MapUsage>();
        // The first available hex that is not the one the player stands on is chosen; First throws
        // if there is no such neighbour.
        HexInfo hex = map.availableHexes.Select(c => c.GetComponent<HexInfo>()).First(h => h.gameObject != MapData.currentHex && h.isAvailable);
        // Every special flag is cleared first, so an empty action gives a plain fight hex. For
        // example, h => h.hasCity = true gives a city and nothing else.
        hex.hasCity = hex.hasEvent = hex.isCamp = hex.isBoss = hex.isDungeonBoss = false;
        kind(hex);
        Command("click " + hex.name);
        Command("wait 1");
        return hex;
    }

    /// <summary>Plays the hand each turn against an enemy left with 1 health and no armour, until the fight is over.</summary>
    void WinFight()
    {
        FightManager fight = FightManager.instance;
        // The loop runs for at most 10 turns and stops as soon as inFight turns false.
        for (int turn = 0; turn < 10 && GameManager.instance.inFight; turn++)
        {
            // Health and armour are reset every turn, so any card that deals damage ends the
            // fight.
            GameManager.instance.currentEnemy.enemyHealth = 1;
            GameManager.instance.currentEnemy.enemyArmor = 0;
            Transform card;
            // Each pass clicks the first card whose DraggableHelper is enabled, with at most 10
            // per turn. The search is redone every time because playing a card changes the play
            // area.
            for (int played = 0; played < 10 && GameManager.instance.inFight
                && (card = fight.playArea.Cast<Transform>().FirstOrDefault(c => c.GetComponent<DraggableHelper>().enabled)) != null; played++)
            {
                Command("click " + card.name);
            }
            if (GameManager.instance.inFight)
            {
                Command("click EndTurn");
                Command("wait 3");
            }
        }
        // The wait lets the fight finish closing; if 10 turns were not enough, the assert fails
        // here.
        Command("wait 2");
        Assert.False(GameManager.instance.inFight);
    }

    [Fact]
    public void AWonFightsRewardCardGoesToTheDeckAndItsGoldToThePlayer()
    {
        host = StartRun(screen);
        int gold = Stats.playerGold;
        Travel(h => { });
        WinFight();

        RewardScreen reward = GameObject.Find("RewardScreen").GetComponent<RewardScreen>();
        // The gold shown on the reward screen must already be added to the gold held before
        // travelling.
        Assert.Equal(gold + int.Parse(reward.goldText.text), Stats.playerGold);
        // The card at index 1 is the one that RewardCard1 selects.
        CardScriptableObject card = reward.rewardCards[1].GetComponent<CardBuilder>().thisCard;
        Command("click RewardCard1");
        Assert.Equal("Take " + card.cardName, reward.buttonText.text);
        Command("click TakeReward");
        Command("wait 1");

        // Cards with the "potion" keyword go to the potion deck, and all other cards go to the
        // main deck.
        Assert.Contains(card, card.cardKeywords.Contains("potion") ? Stats.potionDeck : Stats.playerDeck);
        Assert.False(reward.gameObject.activeSelf);
        Assert.True(GameManager.instance.onMap);
    }

    [Fact]
    public void BuyingACardInTheCityTakesItsPriceLessTheDiscountAndAddsIt()
    {
        host = StartRun(screen);
        Stats.playerGold = 2000;
        HexInfo city = Travel(h => h.hasCity = true);
        Command("click CardShop");

        CardShopList offer = city.cardShop[0];
        // The price is the cost less the rounded discount. For example, a cost of 200 with a
        // discount of 0.1 gives 200 - 20 = 180.
        int price = offer.cardCost - Mathf.RoundToInt(offer.cardCost * Stats.playerDiscount);
        // A discount above zero makes sure the discounted price is actually what is being tested.
        Assert.True(Stats.playerDiscount > 0);
        Assert.Equal(price.ToString(), Shown("CardPrice"));
        Command("click BuyCard");

        Assert.Equal(2000 - price, Stats.playerGold);
        Assert.Contains(offer.cardForSale, Stats.playerDeck);
        // The bought offer must leave the city's shop list.
        Assert.DoesNotContain(offer, city.cardShop);
    }

    [Fact]
    public void RestingAtTheInnHealsAndCostsGold()
    {
        host = StartRun(screen);
        Travel(h => h.hasCity = true);
        Stats.currentHealth = 10;
        Stats.playerGold = 500;
        Command("click Inn");
        int cost = int.Parse(Shown("RestCost"));
        Command("click Rest");

        // The rest cost uses the same discount formula on a base of 50, so a discount of 0.1 gives
        // 45.
        Assert.Equal(50 - Mathf.RoundToInt(50 * Stats.playerDiscount), cost);
        Assert.Equal(Stats.maxHealth, Stats.currentHealth);
        Assert.Equal(500 - cost, Stats.playerGold);
        Command("click CityBack");
        Command("click LeaveCity");
        Command("wait 1");
        Assert.True(GameManager.instance.onMap);
    }

    [Fact]
    public void RemovingACardAtTheInnLocksRestWhenTheGoldLeftDoesNotCoverIt()
    {
        host = StartRun(screen);
        Travel(h => h.hasCity = true);
        // The gold is set so that, once the removal takes cost + 50 as the assert expects, exactly
        // cost - 1 is left, one short of a rest. For example, with cost 45, 139 gold becomes 44.
        int cost = 50 - Mathf.RoundToInt(50 * Stats.playerDiscount);
        Stats.playerGold = cost + 50 + cost - 1;
        Command("click Inn");
        Command("click RemoveCard");
        // The short wait lets the removal list fill before one of its cards is clicked.
        Command("wait 0.1");
        Command("click RemoveCards/" + Stats.playerDeck[0].name);
        Command("click RemoveSelected");

        Assert.Equal(cost - 1, Stats.playerGold);
        Assert.False(GameObject.Find("Rest").GetComponent<Button>().interactable);
    }

    [Fact]
    public void ADonationAtTheTempleShowsTheBlessingItGave()
    {
        host = StartRun(screen);
        Travel(h => h.hasCity = h.hasTemple = true);
        Stats.playerGold = 3000;
        Command("click Temple");
        Command("click LargeDonation");

        // The last boon in the list is the one the donation just added.
        BoonScriptableObject boon = Stats.boons.Last();
        Assert.Equal("You feel " + boon.boonName, Shown("TempleText"));
    }

    [Fact]
    public void ACampWinGivesVitalityAndGear()
    {
        host = StartRun(screen);
        int vitality = Stats.playerVitality;
        // A camp boss whose card destroys a worn item would leave its slot empty for the gear.
        UnityEngine.Random.InitState(1);
        Travel(h => h.isCamp = true);
        WinFight();

        CampRewardScreen camp = GameObject.Find("CampRewardScreen").GetComponent<CampRewardScreen>();
        // A camp win adds 8 vitality, and each vitality point gives 5 maximum health. For example,
        // 10 vitality becomes 18 and 90 health.
        Assert.Equal(vitality + 8, Stats.playerVitality);
        Assert.Equal(Stats.playerVitality * 5, Stats.maxHealth);
        EquipmentScriptableObject gear = camp.equipmentCards[0].GetComponent<ItemCardBuilder>().thisCard;
        int gold = Stats.playerGold;
        Command("click CampGear0");
        Command("click TakeCampRewards");
        // The starting gear fills every slot, so the dialogue asks first.
        Command("click EquipThisItem");
        Command("wait 1");

        // Equipment is indexed by the numeric value of the slot enum, so the taken gear must sit
        // in its own slot.
        Assert.Same(gear, Stats.playerEquipment[(int)gear.equipmentSlot]);
        Assert.Equal(gold + camp.goldAmount, Stats.playerGold);
        Assert.Null(GameObject.Find("EquipDialogue(Clone)"));
        Assert.True(GameManager.instance.onMap);
    }

    [Fact]
    public void TheBossWinShowsVictoryCountsTheClasssWinAndEndsTheRunWithItsTime()
    {
        host = StartRun(screen);
        // Runs from StartRun use the Wizard, so the win must be counted in wizardWins.
        Assert.Equal("Wizard", Stats.classSelected.name);
        Travel(h => h.isBoss = true);
        WinFight();

        GameObject victory = GameObject.Find("Victory");
        Assert.NotNull(victory);
        Assert.Equal(1, PlayerManager.instance.PlayerProgress.wizardWins);
        Assert.Equal(ScoreManager.instance.score.ToString(), victory.GetComponent<VictoryScene>().score.text);
        // The timer must read under a minute in hours:minutes:seconds form and must not be zero.
        Assert.Matches(@"^0:00:\d\d$", victory.GetComponent<VictoryScene>().timer.text);
        Assert.NotEqual("0:00:00", victory.GetComponent<VictoryScene>().timer.text);
        // Ending the run writes exactly one record into the runs folder.
        Assert.Single(Directory.GetFiles(Path.Combine(saveFolder, "runs")));
        float time = GameManager.instance.timeOfLastRun;

        Command("click MainMenu");
        Command("wait 1");
        Assert.Null(GameObject.Find("Continue"));
        // This is the first finished run, so the overall time and the best time both equal its
        // time.
        Assert.Equal(time, PlayerManager.instance.PlayerProgress.overallTime);
        Assert.Equal(time, PlayerManager.instance.PlayerProgress.bestTime);
    }

    [Fact]
    public void ADefeatEndsTheRunCountsALostFightAndTheRunHistoryListsIt()
    {
        host = StartRun(screen);
        string hero = Stats.classSelected.className;
        Travel(h => { });
        // Health is set to 1 before each end of turn, so the enemy's turn defeats the player
        // within the 10-turn limit.
        for (int turn = 0; turn < 10 && GameManager.instance.inFight; turn++)
        {
            Stats.currentHealth = 1;
            Command("click EndTurn");
            Command("wait 3");
        }
        Assert.NotNull(GameObject.Find("DefeatedScreen"));
        Assert.Single(Directory.GetFiles(Path.Combine(saveFolder, "runs")));

        Command("click MainMenu");
        Command("wait 1");
        Assert.Null(GameObject.Find("Continue"));
        Assert.Equal(1, PlayerManager.instance.PlayerProgress.lostFights);
        Command("click RunHistory");
        Command("wait 0.1");
        // The history entry is clicked to open the details whose class text is checked.
        Command("click Run(Clone)");

        Assert.Equal(hero, Shown("RunDetails/Class"));
    }

    [Fact]
    public void PlayAgainAfterAContinuedRunStartsAFreshRunAndItsTimerAtZero()
    {
        host = StartRun(screen);
        // The city's shops save the run with its time.
        Command("wait 10");
        Travel(h => h.hasCity = true);
        // The reset and the new Host act as a new program start, and Continue loads the run saved
        // in the city.
        Engine.Reset();
        host = new Host(screen);
        Command("click Continue");
        Command("wait 2");
        Travel(h => { });
        for (int turn = 0; turn < 10 && GameManager.instance.inFight; turn++)
        {
            Stats.currentHealth = 1;
            Command("click EndTurn");
            Command("wait 3");
        }

        Command("click PlayAgain");
        Command("wait 8");

        // The run after Play Again is not marked as loaded from the autosave.
        Assert.False(GameManager.instance.loadedAutoSave);
        Assert.Equal(Stats.classSelected.startingDeck.Count, Stats.playerDeck.Count);
        Assert.Same(MapData.startingHex, MapData.currentHex);
        // The timer must be below ten seconds, which a time carried over from the continued run,
        // at least ten seconds after the earlier wait, would fail.
        Assert.Matches(@"^0:00:0\d$", Timer.instance.timerText.text);
    }

    [Fact]
    public void TheCompendiumShowsTheCountsOfUnlockedCards()
    {
        // The flag is saved before the Host boots, so the menu opens as it does after the
        // tutorial.
        ES3.Save("tutFinished", true, "playerData/gameManager.es3");
        host = new Host(screen);
        Command("click Compendium");
        Command("click CardPageButton");

        CardDatabase cards = CardManager.instance.CardDatabase;
        Assert.Equal(cards.commonCards.Count.ToString(), Shown("commonMax"));
        Assert.Equal(cards.commonCards.Count(c => c.cardHasBeenOwned).ToString(), Shown("commonOwned"));
        Assert.Equal(cards.rareCards.Count.ToString(), Shown("rareMax"));
        Assert.Equal(cards.lockedCards.Count.ToString(), Shown("stilllocked"));
        Command("click ShowCards_common");
        // The list gets one child for each common card.
        Assert.Equal(cards.commonCards.Count, GameObject.Find("CardList").transform.childCount);

        Command("click CloseCompendium");
        Command("wait 0.1");
        Assert.Null(GameObject.Find("CompendiumMenu"));
    }

    [Fact]
    public void PausingStopsTheTimerAndClosingResumesIt()
    {
        host = StartRun(screen);
        Command("wait 2");
        Command("click Menu");
        // While paused, the time spent stays the same across a 3-second wait and the time scale is
        // 0.
        float paused = Timer.instance.timeSpent;
        Assert.True(paused > 0);
        Command("wait 3");
        Assert.Equal(paused, Timer.instance.timeSpent);
        Assert.Equal(0f, Time.timeScale);

        Command("click Resume");
        Command("wait 2");
        // After 2 seconds of play the timer must have gained more than 1.5 seconds, which allows
        // some margin.
        Assert.True(Timer.instance.timeSpent > paused + 1.5f);
        Assert.Null(GameObject.Find("PauseMenu"));
    }

    [Fact]
    public void TheDungeonHexLaysOutItsTilesAndClickingTheTileStoodOnDoesNothing()
    {
        host = StartRun(screen);
        Travel(h => h.isDungeonBoss = true);

        DungeonController dungeon = GameObject.Find("DungeonScreen").GetComponent<DungeonController>();
        Assert.Equal(GameData.current.dungeon.dungeonTileLength, dungeon.dungeonMap.transform.childCount);
        Assert.NotNull(GameObject.Find("tile-0/PlayerBanner(Clone)"));
        // The log length is recorded so that only text written after the click is searched for
        // "fight".
        int traveled = PlayerManager.instance.playerStats.gameStatHexTraveled, logged = log.ToString().Length;
        Command("click tile-0");
        Assert.DoesNotContain("fight", log.ToString().Substring(logged));
        Assert.Equal(traveled, PlayerManager.instance.playerStats.gameStatHexTraveled);
    }
}
