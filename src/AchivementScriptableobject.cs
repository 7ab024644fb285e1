/*
 * Defines a Unity asset, made from the Achievements menu, that holds an achievement's text, its
 * locked and unlocked sprites, an unlock flag, Steam achievement and stat data, and a progress
 * count.
 */
using UnityEngine;
using HeathenEngineering.SteamTools;

[CreateAssetMenu(fileName = "Achievements", menuName = "Achievements/Achievement")]
public class AchivementScriptableobject : ScriptableObject
{
    public string achievementName;
    public string achievementDescription;
    public Sprite achievementSpriteLocked;
    public Sprite achievementSpriteUnlocked;
    public bool achievmentUnlocked;
    public SteamAchievementData steamAchievment;
    public SteamIntStatData steamAchievementStat;
    public int progressInt;
}
