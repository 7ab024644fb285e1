/*
 * Serializable holder for a single Stats value.
 */
using UnityEngine;

[System.Serializable]
public class StatsUsed
{
    public Stats statModified;
}
