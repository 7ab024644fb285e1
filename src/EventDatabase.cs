using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// allEvents is a separate hand-filled list, not built from the unlocked and locked lists.
/// </summary>
[CreateAssetMenu(fileName = "EventDatabase", menuName = "Database/Events")]
public class EventDatabase : ScriptableObject
{
    public List<EventScriptableObject> UnlockedEventDatabase;
    public List<EventScriptableObject> LockedEventDatabase;
    public List<EventScriptableObject> allEvents;
}
