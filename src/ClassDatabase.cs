using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// allClasses is a separate hand-filled list, not built from the unlocked and locked lists.
/// </summary>
[CreateAssetMenu(fileName = "ClassDatabase", menuName = "Database/Classes")]
public class ClassDatabase : ScriptableObject
{
    public List<ClassScriptableObject> UnlockedClasses;
    public List<ClassScriptableObject> LockedClasses;
    public List<ClassScriptableObject> allClasses;
}
