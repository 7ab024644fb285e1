/*
 * Plays the tutorial from start to finish through the command host, clicking, dragging and waiting
 * as a player would, and checks the tutorial step at each checkpoint. At the end it checks the
 * finished flag in memory and in the save file, the unlocked achievement, and that the character
 * select screen exists.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTests : World
{
    [Fact]
    public void TheTutorialPlaysToItsEndAndIsSavedAsFinished()
    {
        Host host = new Host(new StringWriter());
        host.Execute("click Normal");
        host.Execute("wait 1");
        Tutorial tutorial = Object.FindObjectOfType<Tutorial>();
        // Sends the same click command a given number of times, so Click("DialogueBox", 11) sends
        // eleven clicks.
        void Click(string name, int times) { for (int i = 0; i < times; i++) host.Execute("click " + name); }

        Click("DialogueBox", 11);
        Click("TakeArmor", 1);
        Assert.Contains(GameData.current.battleArmor, PlayerManager.instance.playerStats.playerEquipment);
        Click("DialogueBox", 5);
        Assert.Equal(17, tutorial.tutorialStep);
        host.Execute("drag HandCard(Clone) MonsterPlayTraining");
        host.Execute("wait 0.5");
        host.Execute("drag HandCard(Clone) PlayerPlayTraining");
        host.Execute("wait 0.5");
        Assert.Equal(19, tutorial.tutorialStep);
        Assert.True(PlayerManager.instance.playerStats.playerArmor > 0);
        Click("DialogueBox", 3);
        Click("EndTurn", 1);
        host.Execute("wait 3");
        Click("DialogueBox", 4);
        Assert.Equal(27, tutorial.tutorialStep);
        // Plays both training cards each round until the tutorial moves past step 27, for as many
        // rounds as that takes.
        while (tutorial.tutorialStep == 27)
        {
            host.Execute("drag HandCard(Clone) MonsterPlayTraining");
            host.Execute("drag HandCard(Clone) PlayerPlayTraining");
            host.Execute("wait 0.5");
        }
        Click("DialogueBox", 3);
        host.Execute("wait 1");

        Assert.True(GameManager.instance.finishedTutorial);
        Assert.True(ES3.Load<bool>("tutFinished", "playerData/gameManager.es3"));
        Assert.True(AchievmentManager.instance.achievementDatabase.achievement.Single(a => a.name == "FinishedTutorial").achievmentUnlocked);
        Assert.NotNull(Object.FindObjectOfType<CharacterSelectScreen>());
    }
}
