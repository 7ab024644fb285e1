/*
 * Serializable record of a class name and that class's win count.
 */
using UnityEngine;

[System.Serializable]
public class OdysseyStats
{
    public string className;
    public int classWins;
}
