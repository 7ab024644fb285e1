using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// "WorldOverlay", the game scene: the map with its builder, the cameras, the fight, event, city,
/// reward, dungeon and end screens, the run's timer, the areas items, powers and boons are placed
/// under, and the HUD. The cameras start off, so GameManager turns the map on at the first frame, as
/// it does whenever no camera is on.
/// </summary>
public static class WorldScene
{
    public static void Build()
    {
        GameData data = GameData.current;
        Transform root = SceneKit.Obj("WorldOverlay", null).transform;

        GameObject main = SceneKit.Obj("Main", root, false);
        main.tag = "MainCamera";
        main.AddComponent<Camera>();
        CameraDrag drag = Blanks.Fill(main.AddComponent<CameraDrag>());
        // Edge scrolling: within 20 pixels of an edge, 10 units a second.
        drag.offset = 20;
        drag.speed = 10;
        GameObject secondary = SceneKit.Obj("Secondary", root, false);
        secondary.AddComponent<Camera>();

        foreach (string area in new[] { "EquipmentArea", "PowerEffectHolder", "BoonArea", "ExtraItems", "GUIoverlay", "CityAnimationLayer" })
        {
            SceneKit.Obj(area, root);
        }
        Text lost = SceneKit.Label("LostText", root, "");
        lost.gameObject.AddComponent<LostPowerNumber>().lostText = lost;
        // Each run has its own timer, at 0:00:00. It wakes before the map, whose continue sets the
        // saved time on it.
        SceneKit.Add<Timer>("Timer", root, t => t.timerText = t.gameObject.AddComponent<Text>());
        GameObject power = SceneKit.Obj("PlayerPower", root);
        SceneKit.Add<GameSetup>("ScriptHolder", root, g =>
        {
            g.mainCam = main;
            g.secondaryCam = secondary;
            g.playerpower = power;
        });

        GameObject play = FightScene.Build(root);
        GameObject eventScreen = EventScene.Build(root);
        FightManager fight = play.GetComponent<FightManager>();
        GameObject city = CityScreenScene.Build(root);
        GameObject reward = RewardScreenScene.Build(root, play);
        GameObject campReward = CampRewardScreenScene.Build(root, play, reward);
        GameObject dungeon = DungeonScene.Build(root);
        GameObject defeated = DefeatedScreenScene.Build(root, fight);
        GameObject victory = VictoryScreenScene.Build(root);
        GameObject lostCapital = LostCityScene.Build(root);
        fight.victoryObject = victory;
        fight.defeatObject = defeated;

        GameObject mapHolder = SceneKit.Obj("MapHolder", root);
        MapGenerator generator = mapHolder.AddComponent<MapGenerator>();
        generator.hexPrefab = SceneKit.HexPrefab("Hex");
        generator.campBanner = GameObject.CreateAsset("CampBanner");
        generator.hexTypesDatabase = data.hexTypes;
        MapUsage map = mapHolder.AddComponent<MapUsage>();
        map.hexTypesDatabase = data.hexTypes;
        map.mapObject = mapHolder;
        map.dungeonObject = dungeon;
        map.playObject = play;
        map.cityObject = city;
        map.eventObject = eventScreen;
        map.campRewardObject = campReward;
        map.rewardObject = reward;
        map.victoryObject = victory;
        map.defeatObject = defeated;
        map.LostCapital = lostCapital;
        map.mainCamObject = main;
        map.hexButtons = new GameObject[0];
        map.playerBanner = SceneKit.BannerPrefab("PlayerBanner02");
        map.lineManager = SceneKit.LinePrefab();
        map.animator = SceneKit.Loading(root).GetComponent<Animator>();
        Blanks.Fill(data.Wire(map));

        EventManager events = eventScreen.GetComponent<EventManager>();
        events.mapObject = mapHolder;
        events.playObject = play;
        events.cityObject = city;
        city.GetComponent<CityScreen>().mapObject = mapHolder;

        HudScene.Build(root, mapHolder, fight);
    }
}
