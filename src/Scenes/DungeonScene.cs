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

        GameObject hex = GameObject.CreateAsset("DungeonHex");
        hex.AddComponent<SpriteRenderer>();
        HexInfo info = hex.AddComponent<HexInfo>();
        info.hoverState = GameObject.CreateAsset("hoverState");
        info.hoverState.transform.SetParent(hex.transform, false);
        info.hoverState.AddComponent<SpriteRenderer>();
        Blanks.Fill(info);
        dungeon.hexPrefab = hex;
        GameObject banner = GameObject.CreateAsset("PlayerBanner");
        Blanks.Fill(banner.AddComponent<PlayerBanner>()).playerport.AddComponent<SpriteRenderer>();
        dungeon.playerBanner = banner;
        dungeon.lineManager = GameObject.CreateAsset("LineManager");
        dungeon.lineManager.AddComponent<LineRenderer>();
        Blanks.Fill(GameData.current.Wire(dungeon));
        return screen;
    }
}
