/*
 * Tests the path from a new game to the world map: class choice and player setup, the map laid out
 * from its MapSO, travel to a neighbour, continuing from the autosave, and the spread of the Lost.
 * Tests either drive a Host by hand or start from StartRun, and all of them read the shared
 * managers and MapData afterwards. Restarts are made with Engine.Reset followed by a new Host, so
 * only what was written to disk carries over.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>A new game from the menu to the world map, travel, autosave and continue, and the Lost.</summary>
public class RunTests : World
{
    readonly StringWriter screen = new StringWriter();
    static PlayerStats Stats => PlayerManager.instance.playerStats;

    [Fact]
    public void NewGameReachesCharacterSelectTheClassChosenBuildsThePlayerAndTheInfoScreenOpensTheWorld()
    {
        // The tutorial flag is saved before the Host boots, so the menu starts unlocked.
        ES3.Save("tutFinished", true, "playerData/gameManager.es3");
        Host host = new Host(screen);
        host.Execute("click Normal");
        host.Execute("wait 1");
        // Choosing Normal difficulty sets the difficulty to 1.2.
        Assert.Equal(1.2f, Stats.difficulty);
        Assert.NotNull(Object.FindObjectOfType<CharacterSelectScreen>());

        host.Execute("click Next");
        host.Execute("click Select");
        // Next moves from the first class to the second, so the selected class must be
        // UnlockedClasses[1].
        ClassScriptableObject chosen = GameManager.instance.classDatabase.UnlockedClasses[1];
        Assert.Same(chosen, Stats.classSelected);
        // Maximum health is 5 for each vitality point of the class.
        Assert.Equal(chosen.playerVitality * 5, Stats.maxHealth);
        Assert.Equal(chosen.startingGold, Stats.playerGold);
        Assert.Equal(chosen.startingDeck, Stats.playerDeck);
        // The sum is 1 because exactly one attempt is recorded, for whichever of these two classes
        // the second slot holds.
        Assert.Equal(1, PlayerManager.instance.PlayerProgress.thiefAttempts + PlayerManager.instance.PlayerProgress.warriorAttempts);

        host.Execute("click Begin");
        host.Execute("wait 3");
        Assert.NotNull(GameObject.Find("BeginAdventure"));
        Assert.NotNull(GameObject.Find("MapHolder"));
        host.Execute("click ViewBoons");
        // The first boon header in the section is expected to be the first positive common boon.
        Assert.Equal(BoonManager.instance.boonDatabase.positiveCommonBoon[0].boonName,
            GameObject.Find("BoonsSection").GetComponentInChildren<InfoBoonHolder>().header.text);

        host.Execute("click BeginAdventure");
        host.Execute("wait 1");
        Assert.Null(GameObject.Find("InfoScreen"));
    }

    [Fact]
    public void ANewRunShowsAMapLaidOutByItsMapSO()
    {
        StartRun(screen);

        MapSO map = GameManager.instance.map;
        HexInfo[] hexes = GameManager.instance.playerMap.ToArray();
        // The map has width × height hexes, with level0dist hexes per row at level 0 and the rest
        // up to level1Dist at level 1. For example, width 10, height 5, level0dist 3 and
        // level1Dist 6 give 50 hexes, 15 at level 0 and 15 at level 1.
        Assert.Equal(map.width * map.height, hexes.Length);
        Assert.Equal(map.level0dist * map.height, hexes.Count(h => h.hexLevel == 0));
        Assert.Equal((map.level1Dist - map.level0dist) * map.height, hexes.Count(h => h.hexLevel == 1));
        Assert.Equal(map.level1Cities, hexes.Count(h => h.hexLevel == 1 && h.hasCity));
        // Every hex whose row index is at or past lostAreaStart starts lost.
        Assert.All(hexes.Where(h => h.yInt >= map.lostAreaStart), h => Assert.True(h.hexLost));
        Assert.True(MapData.bossHex.GetComponent<HexInfo>().isBoss);
        Assert.Same(MapData.startingHex, MapData.currentHex);
        Assert.NotNull(MapData.currentHex.transform.Find("PlayerBanner02(Clone)"));
        // The event order holds one entry for each unlocked event.
        Assert.Equal(GameManager.instance.eventDatabase.UnlockedEventDatabase.Count, GameManager.instance.eventOrder.Count);
        Assert.True(File.Exists(Path.Combine(saveFolder, "autoSave/autoSave.sav3")));
    }

    [Fact]
    public void ClickingANeighbourTravelsThereAndOpensItsScreen()
    {
        Host host = StartRun(screen);
        GameObject capital = MapData.currentHex;
        // The neighbour's kind is left as generated, so the screen that is expected depends on its
        // flags.
        GameObject next = Object.FindObjectOfType<MapUsage>().availableHexes.Select(c => c.gameObject).First(h => h != capital);

        host.Execute("click " + next.name);
        host.Execute("wait 1");

        Assert.Same(next, MapData.currentHex);
        Assert.Same(capital, MapData.previousHex);
        Assert.Equal(1, Stats.gameStatHexTraveled);
        HexInfo hex = next.GetComponent<HexInfo>();
        // A city opens CityScreen, an event opens EventScreen, and any other hex opens the fight
        // objects.
        string shown = hex.hasCity ? "CityScreen" : hex.hasEvent ? "EventScreen" : "PlayObjectsNew";
        Assert.NotNull(GameObject.Find(shown));
        Assert.Null(GameObject.Find("MapHolder"));
    }

    [Fact]
    public void ContinueRestoresTheSavedMapPositionStatsAndDeck()
    {
        StartRun(screen);
        // Each hex is reduced to one string of its name and flags, so the map before and after
        // loading can be compared entry by entry.
        string[] hexes = GameManager.instance.playerMap.Select(h => h.name + h.hexLevel + h.hasCity + h.hasEvent + h.hexLost).ToArray();
        string[] deck = Stats.playerDeck.Select(c => c.cardName).ToArray();
        int gold = Stats.playerGold, health = Stats.maxHealth;
        string at = MapData.currentHex.name;

        Engine.Reset();
        Host host = new Host(screen);
        host.Execute("click Continue");
        host.Execute("wait 2");

        // Showing the map again may let the Lost take one more hex.
        string[] now = GameManager.instance.playerMap.Select(h => h.name + h.hexLevel + h.hasCity + h.hasEvent + h.hexLost).ToArray();
        Assert.Equal(hexes.Length, now.Length);
        // Zip pairs the hexes by position, and at most one pair may differ.
        Assert.True(hexes.Zip(now).Count(pair => pair.First != pair.Second) <= 1);
        Assert.Equal(at, MapData.currentHex.name);
        Assert.Equal(deck, Stats.playerDeck.Select(c => c.cardName).ToArray());
        Assert.Equal((gold, health), (Stats.playerGold, Stats.maxHealth));
        Assert.NotNull(GameObject.Find("MapHolder"));
    }

    [Fact]
    public void TheLostSpreadsTowardsTheCapitalAndTakingItEndsTheRun()
    {
        Host host = StartRun(screen);
        // These values are set before the first LoseHex call, so every call after it uses them.
        GameManager.instance.map.lostAdvancement = 10;
        Stats.playerLuck = 0;
        int lost = GameManager.instance.playerMap.Count(h => h.hexLost);

        host.Execute("call MapUsage.LoseHex");
        // Either more hexes are lost than before, or the hex recorded as last lost is lost.
        Assert.True(GameManager.instance.playerMap.Count(h => h.hexLost) > lost || MapData.lastLostHex.GetComponent<HexInfo>().hexLost);
        // LoseHex is called up to 200 times, with a short wait after each, until the LostCapital
        // screen appears.
        for (int turn = 0; turn < 200 && GameObject.Find("LostCapital") == null; turn++)
        {
            host.Execute("call MapUsage.LoseHex");
            host.Execute("wait 0.1");
        }
        host.Execute("wait 2");

        Assert.NotNull(GameObject.Find("LostCapital"));
        // The last hex taken lies in row 0, the row the assert treats as the capital's.
        Assert.True(MapData.lastLostHex.GetComponent<HexInfo>().yInt == 0);
        // Losing the capital deletes the run's autosave.
        Assert.False(File.Exists(Path.Combine(saveFolder, "autoSave/autoSave.sav3")));
    }
}
