using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "OdysseyDB", menuName = "Database/Odysseys")]
public class OdysseyDB : ScriptableObject
{
    public List<OdysseySO> odysseDB;
    /// <summary>
    /// Rule i is active when i is at most the class's odysseyClears, so the list must be at least
    /// one longer than the highest clear count.
    /// </summary>
    public List<OdysseyRule> odysseyRules;
}
