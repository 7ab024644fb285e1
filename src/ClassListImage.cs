using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 
/// Holds a class in the class list, showing its name if unlocked or how to unlock it otherwise.
/// 
/// </summary>
public class ClassListImage : MonoBehaviour
{
    public GameObject nameObj;
    public Text nameText;
    public ClassScriptableObject thisClass;
    /// <summary>
    /// Shows the name only when the class is in the unlocked list; otherwise the unlock hint
    /// appears in the same text.
    /// </summary>
    public void SetName(string s, ClassScriptableObject c)
    {
        thisClass = c;
        if (GameManager.instance.classDatabase.UnlockedClasses.Contains(c))
        {
            nameText.text = s;
        }
        else
        {
            nameText.text = c.howToUnlock;
        }
    }

    public void Hovered()
    {
        nameObj.SetActive(true);
    }

    public void HoveredOff()
    {
        nameObj.SetActive(false);
    }
}
