using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The maps: the main map first (the new-game and demo map), the survival map, and the trial maps.
/// A map's difficulty becomes the run's difficulty in a trial, and each trial's TrialComplete
/// awards its stars by exact difficulty values (0.75, 1 and above; 1.2, 1.5 and 2; or 1, 1.4 and
/// above), so there is one map for each of those values. Every map is in the database, because an
/// autosave finds its map again by mapName.
/// </summary>
public partial class GameData
{
    /// <summary>The dungeon DungeonController builds its tiles from.</summary>
    public DungeonScriptableObject dungeon;

    void MakeMaps()
    {
        maps = Asset<MapDatabase>("Database");
        maps.map = new List<MapSO>
        {
            Map("Map", 1f),
            Map("SurvivalMap", 1.2f),
            Map("TrialMap075", 0.75f),
            Map("TrialMap12", 1.2f),
            Map("TrialMap14", 1.4f),
            Map("TrialMap15", 1.5f),
            Map("TrialMap2", 2f),
        };

        dungeon = Asset<DungeonScriptableObject>("Dungeon");
        dungeon.dungeonName = "Dungeon";
        dungeon.dungeonTileSprite = Art<Sprite>("dungeonTile");
        dungeon.dungeonTileLength = 5;
        dungeon.dungeonTiles = new List<HexTypes>();
        for (int i = 0; i < dungeon.dungeonTileLength; i++)
        {
            dungeon.dungeonTiles.Add(new HexTypes { hexImage = Art<Sprite>("dungeonTile" + i), hexType = HexType.Normal, hexBg = bgType.Mountain, specificType = "dungeon" });
        }
        dungeon.dungeonMonsters = new List<EnemyScriptableObject>();
        dungeon.dungeonBoss = null;
        dungeon.dungeonLevel = 1;

        //A small map: 20 hexes long and 5 across (LoseHex probes columns 0 to 4), levels every 3
        //hexes, the lost area at the far end.
        static MapSO Map(string mapName, float difficulty)
        {
            MapSO m = Asset<MapSO>(mapName);
            m.mapName = mapName;
            m.width = 20;
            m.height = 5;
            m.maxCamXPos = 30f;
            // MapUsage.LoseHex's example value.
            m.lostAdvancement = 2;
            m.level0dist = 3;
            m.level1Dist = 6;
            m.level2Dist = 9;
            m.level3Dist = 12;
            m.level4Dist = 15;
            m.lostAreaStart = 17;
            m.level0Cities = 1;
            m.level1Cities = 1;
            m.level2Cities = 1;
            m.level3Cities = 1;
            m.level4Cities = 1;
            m.level0events = 2;
            m.level1events = 2;
            m.level2events = 2;
            m.level3events = 2;
            m.level4events = 2;
            m.difficulty = difficulty;
            return m;
        }
    }
}
