/*
 * Tests progression unlocks against the managers that World builds: fights won unlocking enemies
 * and showing the pop-up, the pop-up blocking map travel until it is closed, achievements
 * surviving a save and load, and wins unlocking classes. Most tests call manager methods directly
 * and read the databases and UnlockUI that the constructor captured. The pop-up test instead boots
 * a whole run through the host.
 */
using System.IO;
using System.Linq;
using HeathenEngineering.SteamTools;
using UnityEngine;
using Xunit;

public class UnlockTests : World
{
    readonly PlayerProgress progress;
    readonly EnemeyDatabase enemies;
    readonly ClassDatabase classes;
    readonly UnlockUI unlockUI;

    public UnlockTests()
    {
        StartManagers();
        progress = PlayerManager.instance.PlayerProgress;
        enemies = GameManager.instance.EnemeyDatabase;
        classes = GameManager.instance.classDatabase;
        // Empties both class lists so that the classes a test adds are the only ones in them;
        // allClasses keeps the two that StartManagers made.
        classes.UnlockedClasses.Clear();
        classes.LockedClasses.Clear();
        unlockUI = UnlockManager.instance.unlockUI;
    }

    [Fact]
    public void ThirdFightWonUnlocksTheNextLockedEnemyAndShowsIt()
    {
        EnemyScriptableObject wolf = ScriptableObject.CreateInstance<EnemyScriptableObject>();
        wolf.enemyName = "Dire Wolf";
        wolf.difficultyRating = 2;
        enemies.LockedEnemies.Add(wolf);
        enemies.allEnemies.Add(wolf);

        // RewardScreen.SetRewards counts each fight won.
        UnlockManager.instance.MobCount();
        UnlockManager.instance.MobCount();
        Assert.Equal(2, progress.mobExp);
        Assert.Contains(wolf, enemies.LockedEnemies);
        Assert.False(unlockUI.gameObject.activeSelf);

        // The third count reaches the unlock: mobExp goes from 2 back to 0 and mobLevel to 1, and
        // the wolf, the only locked enemy, moves to the level 2 list and fills the pop-up.
        UnlockManager.instance.MobCount();
        Assert.Equal((0, 1), (progress.mobExp, progress.mobLevel));
        Assert.Empty(enemies.LockedEnemies);
        Assert.Contains(wolf, enemies.UnlockedLevel2Enemies);
        Assert.True(unlockUI.mobUnlock.activeInHierarchy);
        Assert.Equal("Dire Wolf", unlockUI.mobName.text);
        Assert.Equal("1", unlockUI.mobMin.text);
        Assert.False(GameManager.instance.gameInteractable);

        // The pop-up's button: it shrinks away, gives input back and the manager switches it off.
        unlockUI.Leave();
        // Advances the engine clock half a second so that the pop-up's shrink finishes before the
        // checks.
        Engine.Run(0.5f);
        Assert.True(GameManager.instance.gameInteractable);
        Assert.False(unlockUI.gameObject.activeSelf);
    }

    [Fact]
    public void TheUnlockPopUpsButtonClosesItAndTheRunTravelsOn()
    {
        // The boot scene's pop-up, in a run begun from the start command.
        Engine.Reset();
        StringWriter screen = new StringWriter();
        Host host = StartRun(screen);
        GameObject capital = MapData.currentHex;
        string next = Object.FindObjectOfType<MapUsage>().availableHexes.Select(c => c.name).First(h => h != capital.name);
        // Two fights are already counted, so the next MobCount reaches the unlock and opens the
        // pop-up.
        PlayerManager.instance.PlayerProgress.mobExp = 2;
        UnlockManager.instance.MobCount();
        Assert.True(UnlockManager.instance.unlockUI.mobUnlock.activeInHierarchy);
        // While the pop-up is open, clicking a neighbouring hex leaves the player on the starting
        // hex.
        host.Execute("click " + next);
        host.Execute("wait 1");
        Assert.Same(capital, MapData.currentHex);

        host.Execute("click CloseUnlock");
        host.Execute("wait 0.5");
        Assert.False(UnlockManager.instance.unlockUI.gameObject.activeSelf);
        host.Execute("click " + next);
        host.Execute("wait 1");
        Assert.Equal(next, MapData.currentHex.name);
        Assert.DoesNotContain("error", screen.ToString());
    }

    [Fact]
    public void AchievementUnlockedAndSavedIsUnlockedAfterLoading()
    {
        AchivementScriptableobject Achievement(string name)
        {
            AchivementScriptableobject a = ScriptableObject.CreateInstance<AchivementScriptableobject>();
            a.name = name;
            a.steamAchievment = ScriptableObject.CreateInstance<SteamAchievementData>();
            AchievmentManager.instance.achievementDatabase.achievement.Add(a);
            return a;
        }
        AchivementScriptableobject loyal = Achievement("LoyalCustomer");
        AchivementScriptableobject paladinWon = Achievement("PaladinVictory");
        GameManager.instance.isSteamVersion = true;

        // VictoryScene passes the class's className.
        AchievmentManager.instance.VictoryAchieved("Paladin");
        Assert.True(paladinWon.steamAchievment.IsAchieved);
        SaveLoad.instance.SavePlayerProgression();
        // Clearing the flag makes the assertion after loading depend on the loaded save.
        paladinWon.achievmentUnlocked = false;
        SaveLoad.instance.LoadPlayeProgression();

        Assert.True(paladinWon.achievmentUnlocked);
        Assert.False(loyal.achievmentUnlocked);
    }

    [Fact]
    public void ThirdWinMovesTheNextLockedClassToUnlocked()
    {
        ClassScriptableObject Class(string name)
        {
            ClassScriptableObject c = ScriptableObject.CreateInstance<ClassScriptableObject>();
            c.name = c.className = name;
            classes.LockedClasses.Add(c);
            classes.allClasses.Add(c);
            return c;
        }
        ClassScriptableObject champion = Class("Champion");
        ClassScriptableObject paladin = Class("Paladin");
        // The test expects these win counts to unlock Paladin, the later of the two locked
        // classes, and to leave Champion locked.
        progress.warriorWins = 2;
        progress.wizardWins = 1;

        // VictoryScene counts the win, then checks the unlocks.
        UnlockManager.instance.CheckCharacterunlock();

        Assert.Equal(new[] { paladin }, classes.UnlockedClasses);
        Assert.Equal(new[] { champion }, classes.LockedClasses);
        Assert.True(progress.paladinUnlocked);
        Assert.True(unlockUI.classUnlocked.activeInHierarchy);
        Assert.Equal("Paladin", unlockUI.className.text);
    }
}
