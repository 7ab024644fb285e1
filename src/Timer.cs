/*
 * Keeps a singleton clock that counts seconds since StartTimer plus autoTime and shows them as
 * h:mm:ss. StopTimer and ResumeTimer also freeze and restore the game's time scale, and SendTime
 * hands the elapsed time to GameManager.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    public static Timer instance;
    public Text timerText;
    float startTime;
    public float timeSpent;
    public bool timerStarted;
    public float autoTime;

    void Awake()
    {
        // In survival games the object is deactivated, but the rest of Awake still runs.
        if(GameManager.instance.survivalGame)
        {
            gameObject.SetActive(false);
        }

        // makes sure only one timer exists
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        timerStarted = false;

        startTime = Time.time;
        timeSpent = 0f;
        int seconds = (int)(timeSpent % 60);
        int minutes = (int)(timeSpent / 60) % 60;
        int hours = (int)(timeSpent / 3600) % 24;
        string niceTime = string.Format("{0:0}:{1:00}:{2:00}", hours, minutes, seconds);
        timerText.text = niceTime;
    }

    public void StartTimer()
    {
        timerStarted = true;
        startTime = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        if(timerStarted== true)
        {
            timeSpent = Time.time - startTime;
            // autoTime is added on top, so the display starts ahead by that amount; for example,
            // 3725 seconds shows 1:02:05.
            timeSpent += autoTime;
            int seconds = (int)(timeSpent % 60);
            int minutes = (int)(timeSpent / 60) % 60;
            // Hours wrap every 24, so a full day shows 0 again.
            int hours = (int)(timeSpent / 3600) % 24;
            string niceTime = string.Format("{0:0}:{1:00}:{2:00}", hours, minutes, seconds);
            timerText.text = niceTime;
        }

    }
    public void SendTime() {
        GameManager.instance.timeOfLastRun = timeSpent;
    }
    public void StopTimer()
    {
        // Time.time does not advance at zero time scale, so ResumeTimer continues from the same
        // elapsed time.
        Time.timeScale = 0;
        timerStarted = false;
    }

    public void ResumeTimer()
    {
        Time.timeScale = 1;
        timerStarted = true;
    }
}
