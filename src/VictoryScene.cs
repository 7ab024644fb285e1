/*
 * Records a won run when the victory screen wakes. It finalizes the score, raises the victory
 * event, saves run data for normal games, and increments the win counter of the chosen class. It
 * then runs unlock checks, shows the run time and score, and saves progression last, so the new
 * win and unlocks are stored.
 */
using UnityEngine;
using UnityEngine.UI;

public class VictoryScene : MonoBehaviour
{
    public Image playerImage;
    public Text playerText;
    public Text timer;
    public GameEvent victoryEvent;
    public Text score;

    private void OnEnable()
    {
    }

    private void Awake()
    {
        ScoreManager.instance.FinalCount();
        victoryEvent.Raise();
        if (GameManager.instance.isNormalGame)
        {
            // Run data is saved only when the game is a normal game.
            SaveLoad.instance.SaveRunData();
        }

        ClassScriptableObject playerClass = PlayerManager.instance.playerStats.classSelected;
        AchievmentManager.instance.VictoryAchieved(playerClass.className);
        // The win counter is matched on the asset's name, while the achievement above uses
        // className. A name not in this list increments no counter.
        if (playerClass.name == "Paladin")
        {
            PlayerManager.instance.PlayerProgress.paladinWins++;
        }
        else if (playerClass.name == "Wizard")
        {
            PlayerManager.instance.PlayerProgress.wizardWins++;
        }
        else if (playerClass.name == "Thief")
        {
            PlayerManager.instance.PlayerProgress.thiefWins++;
        }
        else if (playerClass.name == "Warrior")
        {
            PlayerManager.instance.PlayerProgress.warriorWins++;
        }
        else if (playerClass.name == "Elementalist")
        {
            PlayerManager.instance.PlayerProgress.elementalistWins++;
        }
        else if (playerClass.name == "Assassin")
        {
            PlayerManager.instance.PlayerProgress.assassinWins++;
        }
        else if (playerClass.name == "Barbarian")
        {
            PlayerManager.instance.PlayerProgress.barbarianWins++;
        }
        else if (playerClass.name == "Gambler")
        {
            PlayerManager.instance.PlayerProgress.gamblerWins++;
        }
        else if (playerClass.name == "Alchemist")
        {
            PlayerManager.instance.PlayerProgress.alchemistWins++;
        }
        else if (playerClass.name == "Farmer")
        {
            PlayerManager.instance.PlayerProgress.farmerWins++;
        }
        else if (playerClass.name == "Champion")
        {
            PlayerManager.instance.PlayerProgress.championWins++;
        }

        // This runs after the win counter is incremented, so the unlock checks see the new total.
        UnlockManager.instance.UnlockVictory();
        UnlockManager.instance.CheckCharacterunlock();


        float timeLast = GameManager.instance.timeOfLastRun;
        // Splits the run time in seconds into hours, minutes and seconds. For example, 3725.4
        // gives 5 seconds, 62 % 60 = 2 minutes and 1 hour, shown as "1:02:05". Hours wrap past 24.
        int seconds = (int)(timeLast % 60);
        int minutes = (int)(timeLast / 60) % 60;
        int hours = (int)(timeLast / 3600) % 24;

        string newTime = string.Format("{0:0}:{1:00}:{2:00}", hours, minutes, seconds);
        timer.text = newTime;

        score.text = ScoreManager.instance.score.ToString();

        // Saved last, after the counters and unlocks above have changed.
        SaveLoad.instance.SavePlayerProgression();
    }
}
