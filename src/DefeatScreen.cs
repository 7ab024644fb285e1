/*
 * On start, shows the last run's time as hours:minutes:seconds and hides the social object when
 * isConDemo is set.
 */
using UnityEngine;
using UnityEngine.UI;

public class DefeatScreen : MonoBehaviour
{
    public Text timer;
    public GameObject social;

    // Start is called before the first frame update
    void Start()
    {
        if (GameManager.instance.isConDemo)
        {
            social.SetActive(false);
        }
        float time = GameManager.instance.timeOfLastRun;
        int seconds = (int)(time % 60);
        int minutes = (int)(time / 60) % 60;
        // For 3725.4 seconds this gives 5 seconds, 62 % 60 = 2 minutes and 1 hour, shown as
        // "1:02:05"; hours wrap at 24.
        int hours = (int)(time / 3600) % 24;

        string s = string.Format("{0:0}:{1:00}:{2:00}", hours, minutes, seconds);
        timer.text = s;
    }
}
