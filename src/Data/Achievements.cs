/*
 * Fills the achievement database with twenty assets: eight named achievements, then one Victory
 * achievement for each of twelve classes, appended by a loop. The local Achievement function sets
 * each asset's display name and description, takes a locked and an unlocked sprite named after it,
 * clears its unlocked flag and progress, and ties a Steam achievement asset of the same name whose
 * id is that name. Steam, AchievmentManager and the art therefore all key on one string.
 */
using System.Collections.Generic;
using HeathenEngineering.SteamTools;
using UnityEngine;

/// <summary>
/// The achievements, each named as AchievmentManager looks it up: its method's name, or the class
/// name followed by "Victory". The order is fixed: saves store the unlocked flags by position.
/// </summary>
public partial class GameData
{
    void MakeAchievements()
    {
        achievements = Asset<AchievementDatabase>("Database");
        achievements.achievement = new List<AchivementScriptableobject>
        {
            Achievement("LoyalCustomer", "Loyal Customer", "Buy out a city shop"),
            Achievement("Careless", "Careless", "Lose a rare or ultra rare card to Sticky Lick"),
            Achievement("Unbreakable", "Unbreakable", "Reach 1000 defense"),
            Achievement("TrophyWall", "Trophy Wall", "Fight 45 different enemies with the Collector"),
            Achievement("MyTrapCard", "My Trap Card", "Defeat an enemy with a trap's returned damage"),
            Achievement("FinishedTutorial", "Finished Tutorial", "Finish the tutorial"),
            Achievement("DontFearTheReaper", "Dont Fear The Reaper", "Leave Death's call"),
            Achievement("DevoteeDestroyer", "Devotee Destroyer", "Destroy three cursed churches"),
        };
        // The class names here must match what callers pass to VictoryAchieved, which only adds
        // "Victory" to the text it gets.
        foreach (string className in new[] { "Paladin", "Wizard", "Thief", "Warrior", "Elementalist", "Assassin",
            "Barbarian", "Gambler", "Alchemist", "Champion", "Farmer", "The King" })
        {
            // "The King" keeps its space, so its asset is "The KingVictory" and its display name
            // "The King Victory"; a caller must pass "The King" exactly for Unlock to find it.
            achievements.achievement.Add(Achievement(className + "Victory", className + " Victory", "Win a run as " + className));
        }

        static AchivementScriptableobject Achievement(string name, string achievementName, string description)
        {
            AchivementScriptableobject a = Asset<AchivementScriptableobject>(name);
            a.achievementName = achievementName;
            a.achievementDescription = description;
            a.achievementSpriteLocked = Art<Sprite>(name + "Locked");
            a.achievementSpriteUnlocked = Art<Sprite>(name);
            // Every build clears the flag and sets progress to 0; AchievmentManager.Unlock sets
            // the flag later and skips any achievement already set.
            a.achievmentUnlocked = false;
            a.steamAchievment = Asset<SteamAchievementData>(name);
            // The Steam id equals the asset name, so CheckSteamUnlocks and Unlock reach the same
            // Steam entry that the name lookup found.
            a.steamAchievment.achievementId = name;
            a.progressInt = 0;
            return a;
        }
    }
}
