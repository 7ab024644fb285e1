/*
 * When enabled, deletes the autosave file under persistentDataPath if it exists, then runs
 * UnlockManager's loss check and saves run data.
 */
using UnityEngine;
using System.IO;

public class LostCity : MonoBehaviour
{
    private void OnEnable()
    {
        string path = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3");
        if (File.Exists(path))
        {
            File.Delete(path);
        }
        UnlockManager.instance.CheckCharacterunlockLosses();
        SaveLoad.instance.SaveRunData();
    }
}
