using UnityEngine;

/// <summary>
/// Unlocks the achievements in achievementDatabase. Each is found by its asset name: the method's
/// name, or the class name followed by "Victory" for a win. SaveLoad keeps the flags by list
/// index, so the database order must stay fixed.
/// </summary>
public class AchievmentManager : MonoBehaviour
{
    public static AchievmentManager instance;

    public AchievementDatabase achievementDatabase;

    private void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Callers test their condition on every pass, so an achievement already unlocked is left as
    /// it is. A Steam version also sets the Steam achievement.
    /// </summary>
    void Unlock(string assetName)
    {
        AchivementScriptableobject a = achievementDatabase.achievement.Find(x => x.name == assetName);
        if (a == null || a.achievmentUnlocked)
        {
            return;
        }
        a.achievmentUnlocked = true;
        if (GameManager.instance.isSteamVersion)
        {
            a.steamAchievment.Unlock();
        }
    }

    public void LoyalCustomer() => Unlock("LoyalCustomer");
    public void Careless() => Unlock("Careless");
    public void Unbreakable() => Unlock("Unbreakable");
    public void TrophyWall() => Unlock("TrophyWall");
    public void MyTrapCard() => Unlock("MyTrapCard");
    public void FinishedTutorial() => Unlock("FinishedTutorial");
    public void DontFearTheReaper() => Unlock("DontFearTheReaper");
    public void DevoteeDestroyer() => Unlock("DevoteeDestroyer");

    public void VictoryAchieved(string className) => Unlock(className + "Victory");

    /// <summary>
    /// Settings' sync button: every achievement unlocked here is set on Steam again.
    /// </summary>
    public void CheckSteamUnlocks()
    {
        if (!GameManager.instance.isSteamVersion)
        {
            return;
        }
        foreach (AchivementScriptableobject a in achievementDatabase.achievement)
        {
            if (a.achievmentUnlocked)
            {
                a.steamAchievment.Unlock();
            }
        }
    }
}
