using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This just gets the stats and sets them to the gui.
/// </summary>
public class AchievementHolder : MonoBehaviour
{
    public Image img;
    public Text header;
    public Text desc;

    /// <summary>
    /// Chooses the locked or unlocked sprite from the flag each time, so calling again after
    /// unlocking refreshes the icon.
    /// </summary>
    public void SetAchievement(AchivementScriptableobject a)
    {
        header.text = a.achievementName;
        desc.text = a.achievementDescription;
        if(a.achievmentUnlocked == true)
        {
            img.sprite = a.achievementSpriteUnlocked;
        }
        else
        {
            img.sprite = a.achievementSpriteLocked;
        }
    }
}
