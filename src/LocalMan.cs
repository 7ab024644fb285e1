/*
 * Keeps one shared instance that holds key-to-text pairs read from a JSON file in StreamingAssets,
 * loaded for the default language on Awake. Lookups fall back rather than fail: GetLocalizedValue
 * returns the label's current text and SingleWord returns the key itself. ToTranslate asks the I2
 * localization library instead and can insert a number into the result.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

public class LocalMan : MonoBehaviour
{
    public string defaultLanguage;
    public static LocalMan instance;
    private Dictionary<string, string> localizedText;
    public Font universalFont;
    private string missingTextString = "Localized text not found";



    // Start is called before the first frame update
    void Awake()
    {
        if(instance == null)
        {
            instance = this;
        } else if(instance != this)
        {
            Destroy(this.gameObject);
        }
        // Runs even on a duplicate, since Destroy only takes effect later in the frame.
        LoadLocalizaedText(defaultLanguage);
    }

    public void LoadLocalizaedText(string fileName)
    {
        // A new dictionary each call drops the previous language; if the file is missing it stays
        // empty, so every lookup falls back.
        localizedText = new Dictionary<string, string>();
        string filePath = Path.Combine(Application.streamingAssetsPath, fileName);
        if(File.Exists(filePath))
        {
            string data = File.ReadAllText(filePath);
            LocalizationData loadedData = JsonUtility.FromJson<LocalizationData>(data);
            for(int i =0; i< loadedData.items.Length; i++)
            {
                // Dictionary.Add throws on a repeated key, so each key may appear only once in the
                // file.
                localizedText.Add(loadedData.items[i].key, loadedData.items[i].value);
            }
        } else
        {
            Debug.LogError("Cannot find file");
        }
    }

    public string GetLocalizedValue(string key, Text text)
    {
        string result = text.text;
        if(localizedText.ContainsKey(key))
        {
            result = localizedText[key];
        }
        return result;
    }
    public string SingleWord(string key)
    {
        string result;
        if(localizedText.ContainsKey(key))
        {
            result = localizedText[key];
        } else
        {
            result = key;
        }
        return result;
    }

    /// <summary>
    /// Empty or missing translations fall back to the key. With hasVal, e.g. "Deal {total_value}"
    /// and val 5 gives "Deal 5".
    /// </summary>
    public string ToTranslate(string key, bool hasVal = false, int val = 0)
    {
        string trans = LocalizationManager.GetTranslation(key);
        if(string.IsNullOrEmpty(trans))
        {
            trans = key;
        }
        if(hasVal)
            trans = trans.Replace("{total_value}", val.ToString());
        return trans;
    }
}
