/*
 * Asset describing a dungeon: its tiles, monsters, boss and level; DungeonController builds its
 * map from dungeonTileLength and dungeonTiles.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenu(fileName = "Dungeon", menuName = "Dungeons/Dungeon")]
public class DungeonScriptableObject : ScriptableObject
{
    public string dungeonName;
    public Sprite dungeonTileSprite;
    /// <summary>
    /// Used as the tile count and as the spacing factor; dungeonTiles needs at least this many
    /// entries, since BuildMap indexes it up to dungeonTileLength - 1.
    /// </summary>
    public int dungeonTileLength;
    public List<HexTypes> dungeonTiles;
    public List<EnemyScriptableObject> dungeonMonsters;
    public EnemyScriptableObject dungeonBoss;
    public int dungeonLevel;
}
