/*
 * Runs the pause menu scene that MainGameMenu loads additively. Start hides the conDemoObj objects
 * in the demo mode, hides the map found by name, stops the run timer and marks the game as in a
 * menu. CloseMenu undoes the map, timer and menu changes, then unloads the scene. AbandonRun and
 * Quit add the run's time to the overall total before leaving.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;
using HeathenEngineering;
using HeathenEngineering.SETUP;
using GameAnalyticsSDK;

public class MenuScript : MonoBehaviour
{
    /// <summary>
    /// Found by name only when on the map, so it stays null elsewhere and CloseMenu's null test
    /// skips it.
    /// </summary>
    GameObject MapHolder;
    public GameObject[] conDemoObj;
    public Button abandonBtn;
    public Text saveText;

    void Start()
    {
        saveText.text = "Save and Exit";

        if (GameManager.instance.isConDemo)
        {
            foreach (GameObject obj in conDemoObj)
            {
                obj.SetActive(false);
            }
        }

        //in game stuff
        if (GameManager.instance.onMap)
        {
            MapHolder = GameObject.Find("MapHolder");
            if (MapHolder != null)
            {
                MapHolder.SetActive(false);
            }
        }


        if (GameManager.instance.inGame)
        {
            Timer.instance.StopTimer();
        }
  
        GameManager.instance.inMenu = true;
    }

    public void CloseMenu()
    {
        if (GameManager.instance.inGame)
        {
            Timer.instance.ResumeTimer();
        }
     
        if (GameManager.instance.onMap && MapHolder != null)
        {
            MapHolder.SetActive(true);
        }

        GameManager.instance.inMenu = false;
        SceneManager.UnloadSceneAsync("PauseMenu");
    }

    public void AbandonRun()
    {
        
        // Restores normal time speed before the start scene loads.
        Time.timeScale = 1;
        if (GameManager.instance.inGame)
        {
            GameManager.instance.timeOfLastRun = Timer.instance.timeSpent;
            PlayerManager.instance.PlayerProgress.overallTime += Timer.instance.timeSpent;
            SaveLoad.instance.SavePlayerProgression();
        }
     
        GameManager.instance.inMenu = false;
        GameManager.instance.inGame = false;
        GameManager.instance.onMap = false;
        SceneManager.LoadScene("StartScene");
       
    }

    public void Quit()
    {
        if (GameManager.instance.inGame)
        {
            GameManager.instance.timeOfLastRun = Timer.instance.timeSpent;
            PlayerManager.instance.PlayerProgress.overallTime += Timer.instance.timeSpent;
        }

        Application.Quit();
    }
}
