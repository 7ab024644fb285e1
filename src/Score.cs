using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour
{
    public Text scoreText;

    // Update is called once per frame
    void Update()
    {
        // Polled each frame; ScoreManager.instance must exist before this updates.
        scoreText.text = ScoreManager.instance.score.ToString();
    }
}
