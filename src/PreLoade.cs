using UnityEngine;
using UnityEngine.SceneManagement;

public class PreLoade : MonoBehaviour
{
    public GameObject steamObj;

    // Start is called before the first frame update
    void Start()
    {
        // Settings are loaded before the scene change. LoadScene swaps scenes at the end of the
        // frame, so the lines after it still run in this one.
        SaveLoad.instance.LoadPlayerSettings();
        SceneManager.LoadScene("DemoStartScene");
        if(GameManager.instance.isSteamVersion)
        {
            steamObj.SetActive(true);
        }
    }

}
