// Stand-in for the Steam integration's achievement and stat data. The store and its sign-in are not
// rebuilt: these objects only keep what the game sets on them.
using UnityEngine;

namespace HeathenEngineering.SteamTools
{
    public class SteamAchievementData : ScriptableObject
    {
        public string achievementId;
        public bool IsAchieved;
        public void Unlock() => IsAchieved = true;
    }

    public class SteamIntStatData : ScriptableObject
    {
        public string statName;
    }
}
