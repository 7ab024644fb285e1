/*
 * Fills a modal with the current score and the target score for the player's difficulty, and
 * destroys its own object when closed.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class HiScoreModal : MonoBehaviour
{
    public Text oldScore;
    public Text neededScore;

    // Start is called before the first frame update
    void Start()
    {
        oldScore.text = ScoreManager.instance.score.ToString();
        // Targets here are keyed on 1.2f (80) and 1.5f (120), and every other difficulty shows
        // 160.
        if (PlayerManager.instance.playerStats.difficulty == 1.2f)
        {
            neededScore.text = "80";
        }
        else if(PlayerManager.instance.playerStats.difficulty == 1.5f)
        {
            neededScore.text = "120";
        }
        else
        {
            neededScore.text = "160";
        }
    }

    public void Close()
    {
        Destroy(this.gameObject);
    }

}
