/*
 * Each time this object is enabled, every listed loading object is switched on.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GeneralMapScript : MonoBehaviour
{
    public GameObject[] loadingObj;

    private void OnEnable()
    {
        foreach (GameObject obj in loadingObj)
        {
            obj.SetActive(true);
        }
    }
}
