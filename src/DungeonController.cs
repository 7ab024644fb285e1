/*
 * Builds a row of dungeon tiles, marks the first as the player's position and lets the player
 * click a reachable tile to move there. MapData's dungeonHex and previousDungeonHex hold the
 * current and last tile across calls. Awake must build the map before SetPlayerStart finds tile-0,
 * and SelectTravelHexes needs the start tile set. Reachable tiles are the colliders within a
 * circle around the current tile; SelectedHex dims them again, updates MapData and raises
 * movedToHex.
 */
using UnityEngine;

public class DungeonController : MonoBehaviour
{
    public GameObject worldMap;
    public GameObject dungeonMap;
    public DungeonScriptableObject dungeonToUse;
    public GameObject hexPrefab;
    public GameObject playerBanner;
    public Collider2D[] availableHexes;
    public GameObject lineManager;

    public GameEvent movedToHex;

    private void Awake()
    {
        BuildMap();
        SetPlayerStart();
        SelectTravelHexes();
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(0) && GameManager.instance.gameInteractable)
        {

            // A zero-direction raycast returns the collider under the click point.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // The overlap circle also returns the current tile's own collider, so it is excluded
            // here.
            if (hit.collider != null && System.Array.IndexOf(availableHexes, hit.collider) != -1 && hit.transform.gameObject != MapData.dungeonHex)
            {
                SelectedHex(hit.transform.gameObject);
            }
        }
                
    }



    void BuildMap()
    {
        for (int i = 0; i < dungeonToUse.dungeonTileLength; i++)
        {
            GameObject DungeonHex = Instantiate(hexPrefab);
            // SetPlayerStart finds the start tile by this name.
            DungeonHex.name = "tile-" + i.ToString();
            DungeonHex.GetComponent<SpriteRenderer>().sprite = dungeonToUse.dungeonTiles[i].hexImage;
            // Tiles with higher indices draw above lower ones where sprites overlap.
            DungeonHex.GetComponent<SpriteRenderer>().sortingOrder = i;
            // Added at runtime so both the overlap circle and the click raycast can find the tile.
            DungeonHex.AddComponent<PolygonCollider2D>();


            // This is float division: with dungeonTileLength 6 the step is 4 units, so tile 2 sits
            // at x = 8.
            float space = dungeonToUse.dungeonTileLength/1.5f * i;

            DungeonHex.transform.position = new Vector3(space, -4.5f, 0);
            DungeonHex.transform.SetParent(dungeonMap.transform);

            HexInfo dungeonHex = DungeonHex.GetComponent<HexInfo>();
            dungeonHex.SetHex("dungeon", dungeonToUse.dungeonTiles[i].hexImage, "dungeon", "dungeon", dungeonToUse.dungeonLevel, "dungeon", 0,0);
        }
    }

    void SetPlayerStart()
    {
        GameObject startHex = GameObject.Find("tile-0");
        MapData.dungeonHex = startHex;
        MapData.dungeonHex.GetComponent<SpriteRenderer>().color = Color.white;
    }

    void SelectTravelHexes()
    {
        // Relies on Unity naming instantiated copies with the "(Clone)" suffix; the old banner is
        // renamed so it is not matched here.
        Destroy(GameObject.Find("PlayerBanner(Clone)"));
        Destroy(GameObject.Find("oldBanner"));
        Destroy(GameObject.Find("LineManager(Clone)"));

        Instantiate(playerBanner, MapData.dungeonHex.transform);


        availableHexes = Physics2D.OverlapCircleAll(new Vector2((float)MapData.dungeonHex.transform.position.x, (float)MapData.dungeonHex.transform.position.y), 1.9f);

        for (int i = 0; i <= availableHexes.Length - 1; i++)
        {
            availableHexes[i].transform.GetComponent<SpriteRenderer>().color = Color.white;
        }
        // Set after the loop, since the current tile is among availableHexes and would otherwise
        // stay white.
        MapData.dungeonHex.GetComponent<SpriteRenderer>().color = new Color(.3f, .3f, .3f, 1);
        if(MapData.previousDungeonHex != null)
        {
            // Places a small banner on the previous tile and draws a line from it to the current
            // tile, both offset below the tile centres.
            GameObject oldBanner = Instantiate(playerBanner, MapData.previousDungeonHex.transform);
            oldBanner.name = "oldBanner";
            oldBanner.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
            oldBanner.transform.position -= new Vector3(0, 0.5f, 0);
            GameObject ManagerObj = Instantiate(lineManager, dungeonMap.transform);
            LineRenderer line = ManagerObj.GetComponent<LineRenderer>();
            line.SetPosition(0, new Vector3(MapData.previousDungeonHex.transform.position.x, MapData.previousDungeonHex.transform.position.y - 1.2f, -1f));
            line.SetPosition(1, new Vector3(MapData.dungeonHex.transform.position.x, MapData.dungeonHex.transform.position.y - 1.2f, -1));

        }
    }

    void SelectedHex(GameObject hex)
    {
        Destroy(GameObject.Find("PlayerBanner(Clone)"));
        Destroy(GameObject.Find("oldBanner"));
        Destroy(GameObject.Find("LineManager(Clone)"));

        for (int i = 0; i <= availableHexes.Length - 1; i++)
        {
            availableHexes[i].transform.GetComponent<SpriteRenderer>().color = new Color(.3f, .3f, .3f, 1);
        }


        HexInfo selectedHex = hex.GetComponent<HexInfo>();
        // The previous tile is taken from MapData.dungeonHex, which SelectTravelHexes also draws
        // from.
        MapData.previousDungeonHex = MapData.dungeonHex;
        MapData.dungeonHex = hex;
        // Banners and the line are removed above but not redrawn here, and availableHexes keeps
        // its old set.
        PlayerManager.instance.playerStats.gameStatHexTraveled++;
        movedToHex.Raise();
        selectedHex.hasVisited = true;
        selectedHex.visitedAmount++;

        if (selectedHex.hasEvent)
        {
            Debug.Log("event");
        }
        else
        {
            Debug.Log("fight");
        }
    }
}
