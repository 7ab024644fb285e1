using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unlocked enemies by hex level, camp and lost-area pools, plus the locked ones. allEnemies is a
/// separate hand-filled list, not built from the others.
/// </summary>
[CreateAssetMenu(fileName = "EnemyDatabase", menuName = "Database/Enemies")]
public class EnemeyDatabase : ScriptableObject
{
    public List<EnemyScriptableObject> UnlockedLevel0Enemies;
    public List<EnemyScriptableObject> UnlockedLevel1Enemies;
    public List<EnemyScriptableObject> UnlockedLevel2Enemies;
    public List<EnemyScriptableObject> UnlockedLevel3Enemies;
    public List<EnemyScriptableObject> UnlockedLevel4Enemies;
    public List<EnemyScriptableObject> UnlockedCampEnemies;
    public List<EnemyScriptableObject> UnlockedLostEnemies;
    public List<EnemyScriptableObject> LockedEnemies;
    public List<EnemyScriptableObject> LockedCampEnemies;
    public List<EnemyScriptableObject> allEnemies;
}
