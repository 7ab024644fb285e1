/*
 * On Start, sets its Text to the localized value for key, keeping the current text when the key is
 * missing.
 */
using UnityEngine;
using UnityEngine.UI;
public class LocalizedText : MonoBehaviour
{
    public string key;
    void Start()
    {
        Text text = GetComponent<Text>();
        text.text = LocalMan.instance.GetLocalizedValue(key, text);
    }
}
