using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The main menu's other modes played from the start command: survival, a trial and the odyssey.</summary>
public class ModeTests : World
{
    readonly StringWriter screen = new StringWriter();
    Host host;

    static PlayerStats Stats => PlayerManager.instance.playerStats;

    /// <summary>The game started with the tutorial done, which opens the modes.</summary>
    void Boot()
    {
        ES3.Save("tutFinished", true, "playerData/gameManager.es3");
        Engine.Reset();
        host = new Host(screen);
    }

    /// <summary>Commands typed at the start command; a script that throws shows as an error.</summary>
    void Type(params string[] commands)
    {
        foreach (string command in commands)
        {
            host.Execute(command);
        }
        Assert.DoesNotContain("error", screen.ToString());
    }

    [Fact]
    public void ASurvivalBuildSpendsGoldOnAStatAndACardAndStartsTheRunWithThem()
    {
        Boot();
        Type("click Survival", "wait 1", "click BuyStats", "click PowerUp", "click ConfirmStats",
            "click BuyCards", "click BuyCard", "click CardOffer0");
        CardScriptableObject card = Object.FindObjectOfType<SurvivalBuild>().selectedCard;
        Type("click TakeCard", "click Skills", "click Skill2", "click SetSkill", "click StartSurvival", "wait 3",
            "click BeginAdventure", "wait 8");

        Assert.Equal("SurvivalMap", GameManager.instance.map.mapName);
        Assert.Equal(20000 - 1500 - 500, Stats.playerGold);
        Assert.Equal(1, Stats.playerPower);
        Assert.Equal(new[] { card }, Stats.playerDeck);
        Assert.Equal("Elementalist", Stats.classSelected.className);
        // Survival goes on to the hex 3 to the right only.
        Assert.True(GameObject.Find("2,2").GetComponent<HexInfo>().isAvailable);
        Assert.False(GameObject.Find("2,1").GetComponent<HexInfo>().isAvailable);
        Assert.True(File.Exists(Path.Combine(saveFolder, "autoSave/autoSaveSurvival.sav3")));
    }

    [Fact]
    public void SurvivalVitalityIsNotSoldBelowItsStartingFifteen()
    {
        Boot();
        Type("click Survival", "wait 1", "click BuyStats");
        SurvivalBuild build = Object.FindObjectOfType<SurvivalBuild>();
        Assert.False(build.healthDownBtn.interactable);
        Type("click HealthUp", "click HealthDown");

        Assert.Equal(15, Stats.playerVitality);
        Assert.False(build.healthDownBtn.interactable);
    }

    [Fact]
    public void ATrialStartedAtEasyRunsWithItsObjectAndAWinMarksEasyBeat()
    {
        Boot();
        Type("click Trials", "wait 1", "click Outcast/Start", "click Easy", "wait 1", "click Select", "click Begin", "wait 3",
            "click BeginAdventure", "wait 8");
        Assert.NotNull(GameObject.Find("ExtraItems/Outcast(Clone)"));
        Assert.True(Stats.canReroll);

        // The boss beaten: FightManager shows the victory screen.
        FightManager.instance.victoryObject.SetActive(true);
        Engine.Frame();

        string saved = File.ReadAllText(Path.Combine(saveFolder, "trials/trialProgress.sav3"));
        TrialInfo outcast = JsonUtility.FromJson<SaveTrialProgress>(saved).TrialInfo[GameData.current.trials.trials.FindIndex(t => t.name == "Outcast")];
        Assert.True(outcast.easyBeat);
        Assert.False(outcast.medBeat);
    }

    [Fact]
    public void AnOdysseyContinueSetsUpOneRuleMoreThanTheClassHasClears()
    {
        // No script starts an odyssey: a run gets the flags a start would set, and the map saves it.
        Boot();
        Type("click NewGame", "click Normal", "wait 1", "click Select");
        GameManager.instance.isNormalGame = false;
        GameManager.instance.odysseyGame = true;
        GameManager.instance.thisOdyssey = GameData.current.odysseys.odysseDB[0];
        Stats.classSelected.odysseyClears = 2;
        Type("click Begin", "wait 3", "click BeginAdventure", "wait 8", "quit");

        Boot();
        Type("click ContinueOdyssey", "wait 2");

        Transform extras = GameObject.Find("ExtraItems").transform;
        Assert.Equal(new[] { "OdysseyVictory(Clone)", "oneRuleObject(Clone)", "twoOdRule(Clone)", "threeOdRule(Clone)" },
            extras.Cast<Transform>().Select(t => t.name));
    }
}
