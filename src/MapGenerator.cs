using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds the hex map when the world scene starts. A fresh run lays out GameManager.map: hexes
/// "x,y" with x across (0 to height-1) and y along the road (0 to width-1), the capital at y 0,
/// each band of rows up to a level distance at that level, the Lost from lostAreaStart on with the
/// boss at the far end. A continue rebuilds the saved map through GameManager.AutoLoadIt.
/// </summary>
public class MapGenerator : MonoBehaviour
{
    public GameObject hexPrefab;
    public GameObject campBanner;
    public HexTypesDatabase hexTypesDatabase;
    public float noiseScale = 3f;

    // Hex centres: rows 1.5 apart along the road, 1.7 apart across it down from y 0 into the main
    // camera's view (its y is -4.5), every other row half a hex down, so each hex's neighbours lie
    // within the 1.9 that MapUsage searches.
    private const float rowStep = 1.5f;
    private const float hexStep = 1.7f;

    /// <summary>
    /// Runs as the world scene wakes, after GameSetup (whose cameras AutoLoadIt uses) and before
    /// the HUD reads the player's gear.
    /// </summary>
    private void Awake()
    {
        if (GameManager.instance.loadedAutoSave)
        {
            GameManager.instance.AutoLoadIt(hexPrefab, transform, campBanner);
        }
        else
        {
            GenerateMap(GameManager.instance.map);
        }
    }

    public void GenerateMap(MapSO map)
    {
        int[] levelEnds = { map.level0dist, map.level1Dist, map.level2Dist, map.level3Dist, map.level4Dist };
        int[] cities = { map.level0Cities, map.level1Cities, map.level2Cities, map.level3Cities, map.level4Cities };
        int[] events = { map.level0events, map.level1events, map.level2events, map.level3events, map.level4events };
        float[,] noise = Noise.GenerateNoiseMap(map.height, map.width, Random.Range(0, 100000), noiseScale, 3, 0.5f, 2f, Vector2.zero);

        GameManager.instance.playerMap.Clear();
        MapData.campHexes = new List<GameObject>();
        MapData.lostHexes = new List<GameObject>();
        HexInfo[,] hexes = new HexInfo[map.height, map.width];
        for (int y = 0; y < map.width; y++)
        {
            int level = LevelOf(y, levelEnds);
            for (int x = 0; x < map.height; x++)
            {
                hexes[x, y] = PlaceHex(x, y, level, Terrain(y >= map.lostAreaStart ? 5 : level, noise[x, y]));
            }
        }

        // Cities, events and a camp in each level's band of rows; the capital is a city. Survival
        // travels only to the hex 3 to the right (MapUsage.SelectTravelHexes), every other row in
        // the capital's column, so there they and the boss lie on that path.
        bool survival = GameManager.instance.survivalGame;
        int start = 0;
        for (int level = 0; level < levelEnds.Length; level++)
        {
            int end = Mathf.Min(levelEnds[level], map.lostAreaStart);
            List<HexInfo> band = new List<HexInfo>();
            for (int y = Mathf.Max(start, 1); y < end; y++)
            {
                for (int x = 0; x < map.height; x++)
                {
                    if (!survival || (x == map.height / 2 && y % 2 == 0))
                    {
                        band.Add(hexes[x, y]);
                    }
                }
            }
            band.Shuffle();
            if (band.Count > 0)
            {
                HexInfo camp = band[0];
                band.RemoveAt(0);
                camp.isCamp = true;
                MapData.campHexes.Add(camp.gameObject);
                Instantiate(campBanner, camp.transform);
            }
            for (int i = 0; i < cities[level] && band.Count > 0; i++)
            {
                MakeCity(band[0]);
                band.RemoveAt(0);
            }
            for (int i = 0; i < events[level] && band.Count > 0; i++)
            {
                List<HexTypes> eventTypes = band[0].hexLocationType == "mountain" ? hexTypesDatabase.mountainEvents : hexTypesDatabase.allEvents;
                HexTypes type = eventTypes[Random.Range(0, eventTypes.Count)];
                band[0].hexType = type.hexType.ToString();
                band[0].eventSprite = type.hexImage;
                band[0].GetComponent<SpriteRenderer>().sprite = type.hexImage;
                band[0].DecidedHexType();
                band.RemoveAt(0);
            }
            start = end;
        }

        HexInfo capital = hexes[map.height / 2, 0];
        MakeCity(capital);
        HexInfo boss = hexes[map.height / 2, survival ? (map.width - 1) / 2 * 2 : map.width - 1];
        boss.isBoss = true;
        MapData.startingHex = capital.gameObject;
        MapData.currentHex = capital.gameObject;
        MapData.previousHex = null;
        MapData.bossHex = boss.gameObject;
        MapData.lastLostHex = hexes[map.height / 2, Mathf.Min(map.lostAreaStart, map.width - 1)].gameObject;
        PlayerManager.instance.playerStats.startingHex = capital.gameObject;

        GameManager.instance.eventOrder = new List<EventScriptableObject>(GameManager.instance.eventDatabase.UnlockedEventDatabase);
        GameManager.instance.eventOrder.Shuffle();
        GameManager.instance.bossOrder = new List<EnemyScriptableObject>(GameManager.instance.EnemeyDatabase.UnlockedCampEnemies);
        GameManager.instance.bossOrder.Shuffle();
    }

    int LevelOf(int y, int[] levelEnds)
    {
        for (int level = 0; level < levelEnds.Length; level++)
        {
            if (y < levelEnds[level])
            {
                return level;
            }
        }
        return levelEnds.Length - 1;
    }

    /// <summary>
    /// The terrain of a hex from its noise height: water, wastes, flat, hill or mountain, in the
    /// climate of its level (grass, grass, tropic, desert, snow) or in the Lost.
    /// </summary>
    (string, List<HexTypes>) Terrain(int climate, float height)
    {
        HexTypesDatabase db = hexTypesDatabase;
        List<HexTypes>[][] lists =
        {
            new[] { db.grassOcean, db.grassWastes, db.grassFlat, db.grassHills, db.grassMountains },
            new[] { db.grassOcean, db.grassWastes, db.grassFlat, db.grassHills, db.grassMountains },
            new[] { db.tropicOcean, db.tropicWastes, db.tropicFlat, db.tropicHills, db.tropicMountains },
            new[] { db.desertOcean, db.desertWastes, db.desertFlat, db.desertHills, db.desertMountains },
            new[] { db.snowOcean, db.snowWastes, db.snowFlat, db.snowHills, db.snowMountains },
            new[] { db.lostOcean, db.lostWastes, db.lostFlat, db.lostHills, db.lostMountains },
        };
        string[] areas = { "water", "wastes", "flat", "hill", "mountain" };
        int area = height < 0.2f ? 0 : height < 0.35f ? 1 : height < 0.65f ? 2 : height < 0.85f ? 3 : 4;
        return (areas[area], lists[climate][area]);
    }

    HexInfo PlaceHex(int x, int y, int level, (string area, List<HexTypes> types) terrain)
    {
        HexTypes type = terrain.types[Random.Range(0, terrain.types.Count)];
        GameObject hex = Instantiate(hexPrefab, transform);
        hex.name = x + "," + y;
        hex.transform.position = new Vector3(y * rowStep, -(x * hexStep + (y % 2) * hexStep / 2f), 0f);
        HexInfo info = hex.GetComponent<HexInfo>();
        info.SetHex(type.hexType.ToString(), type.hexImage, type.hexBg.ToString(), terrain.area, level, type.specificType, x, y);
        if (terrain.types == hexTypesDatabase.lostOcean || terrain.types == hexTypesDatabase.lostWastes || terrain.types == hexTypesDatabase.lostFlat
            || terrain.types == hexTypesDatabase.lostHills || terrain.types == hexTypesDatabase.lostMountains)
        {
            info.hexLost = true;
            MapData.lostHexes.Add(hex);
        }
        SpriteRenderer sprite = hex.GetComponent<SpriteRenderer>();
        sprite.sprite = info.hexSprite;
        sprite.sortingOrder = x;
        info.sortingLayer = x;
        hex.AddComponent<PolygonCollider2D>();
        GameManager.instance.playerMap.Add(info);
        return info;
    }

    /// <summary>
    /// A city with every service: the map data gives no rule for which city has which.
    /// </summary>
    void MakeCity(HexInfo hex)
    {
        List<HexTypes> cityTypes = hex.hexLocationType == "mountain" ? hexTypesDatabase.cityMountain : hexTypesDatabase.cityFlat;
        HexTypes type = cityTypes[Random.Range(0, cityTypes.Count)];
        hex.hasCity = true;
        hex.hexSprite = type.hexImage;
        hex.GetComponent<SpriteRenderer>().sprite = type.hexImage;
        hex.hasTrainer = true;
        hex.hasTemple = true;
        hex.hasWarmaster = true;
        hex.hasBlackMarket = true;
        hex.hasGambleDen = true;
    }
}
