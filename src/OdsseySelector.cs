/*
 * Sets the label text to the given string; thisOd is not read here.
 */
using UnityEngine;
using UnityEngine.UI;

public class OdsseySelector : MonoBehaviour
{
    public Text odysseyName;
    public OdysseySO thisOd;
    
    public void SetSelector(string toUse)
    {
        odysseyName.text = toUse;
    }
}
