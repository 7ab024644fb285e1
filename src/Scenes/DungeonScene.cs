using UnityEngine;

/// <summary>
/// The dungeon screen, hidden until MapUsage shows it on a dungeon hex: DungeonController lays
/// out the dungeon's "tile-N" hexes under "DungeonMap" from its hex prefab, with the player's banner
/// and the path line.
/// </summary>
public static class DungeonScene
{
    public static GameObject Build(Transform parent)
    {
        GameObject screen = SceneKit.Obj("DungeonScreen", parent, false);
        DungeonController dungeon = screen.AddComponent<DungeonController>();
        dungeon.dungeonMap = SceneKit.Obj("DungeonMap", screen.transform);
        dungeon.dungeonToUse = GameData.current.dungeon;

        dungeon.hexPrefab = SceneKit.HexPrefab("DungeonHex");
        dungeon.playerBanner = SceneKit.BannerPrefab("PlayerBanner");
        dungeon.lineManager = SceneKit.LinePrefab();
        Blanks.Fill(GameData.current.Wire(dungeon));
        return screen;
    }
}
