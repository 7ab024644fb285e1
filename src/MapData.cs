/*
 * Static fields hold the map's hex lists and key hexes, such as current, previous, boss, start and
 * last lost, so any script reads and updates them without an instance.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class MapData : MonoBehaviour
{
    public static List<GameObject> availableHexes = new List<GameObject>();
    public static List<GameObject> campHexes = new List<GameObject>();
    public static List<GameObject> lostHexes = new List<GameObject>();

    public static GameObject currentHex;
    public static GameObject previousHex;
    public static GameObject dungeonHex;
    public static GameObject previousDungeonHex;
    public static GameObject bossHex;
    public static GameObject lastLostHex;
    public static GameObject startingHex;
}
