/*
 * Editor-created asset sorting hex type entries by biome and terrain tier. Snow, desert, grass,
 * tropic and lost biomes each get ocean, wastes, flat, hills and mountain lists, followed by a
 * smaller city group and two event lists.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "HexType", menuName = "Database/HexTypes")]
public class HexTypesDatabase : ScriptableObject
{
    public List<HexTypes> snowOcean;
    public List<HexTypes> snowWastes;
    public List<HexTypes> snowFlat;
    public List<HexTypes> snowHills;
    public List<HexTypes> snowMountains;

    public List<HexTypes> desertOcean;
    public List<HexTypes> desertWastes;
    public List<HexTypes> desertFlat;
    public List<HexTypes> desertHills;
    public List<HexTypes> desertMountains;

    public List<HexTypes> grassOcean;
    public List<HexTypes> grassWastes;
    public List<HexTypes> grassFlat;
    public List<HexTypes> grassHills;
    public List<HexTypes> grassMountains;

    public List<HexTypes> tropicOcean;
    public List<HexTypes> tropicWastes;
    public List<HexTypes> tropicFlat;
    public List<HexTypes> tropicHills;
    public List<HexTypes> tropicMountains;

    public List<HexTypes> lostOcean;
    public List<HexTypes> lostWastes;
    public List<HexTypes> lostFlat;
    public List<HexTypes> lostHills;
    public List<HexTypes> lostMountains;

    /// <summary>
    /// City has only flat and mountain lists, not the five tiers each biome above has.
    /// </summary>
    public List<HexTypes> cityFlat;
    public List<HexTypes> cityMountain;

    /// <summary>
    /// The event lists sit apart from the biome groups, and nothing here links mountainEvents to
    /// allEvents.
    /// </summary>
    public List<HexTypes> allEvents;
    public List<HexTypes> mountainEvents;
}
