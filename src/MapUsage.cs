/*
 * Runs the overworld map loop: it shows which hexes the player can move to, handles the click that
 * moves there, and switches to the fight, event, city or dungeon view for that hex. MapUsageStart
 * hides every encounter view, hands them to GameManager, may let a hex be lost, and then calls
 * SelectTravelHexes, which marks reachable hexes, draws the banner and travel line, and autosaves.
 * Update turns a click on a marked hex into LeaveMap, which unmarks the hexes, moves
 * MapData.currentHex and opens the view for the new hex. LoseHex advances the lost area by one hex
 * from MapData.lastLostHex and ends the run when it reaches the capital.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;

public class MapUsage : MonoBehaviour
{
    [Header("background database")]
    public HexTypesDatabase hexTypesDatabase;

    [Header("Gameobjects for displayed items")]
    public GameObject mapObject;

    public GameObject dungeonObject;
    public GameObject playObject;
    public GameObject cityObject;
    public GameObject eventObject;
    public GameObject campRewardObject;
    public GameObject rewardObject;
    public GameObject victoryObject;
    public GameObject defeatObject;
    public GameObject LostCapital;
    public GameObject mainCamObject;
    public GameObject hexTakenObj;
    private GameObject lastClicked;

    /// <summary>
    /// Colliders found around the current hex by SelectTravelHexes; Update accepts a click only on
    /// one of these.
    /// </summary>
    [Header("available hexes")]
    public Collider2D[] availableHexes;

    public List<Collider2D> availableLostHexes;
    public GameObject[] hexButtons;
    /// <summary>
    /// Set by CapitalTaken when the capital falls.
    /// </summary>
    private bool ended;

    [Header("Player banner")]
    public GameObject playerBanner;

    public Text lostPower;
    public GameEvent movedToHex;
    public GameEvent loadedToMap;
    public GameObject lineManager;
    public GameObject scrollIndicators;
    public GameEvent movedToEvent;
    public GameEvent movedToCity;
    public Animator animator;
    public GameObject hideImage;

    public void MapUsageStart()
    {
        hexTakenObj.SetActive(false);
        Resources.UnloadUnusedAssets();
        scrollIndicators.SetActive(true);
        dungeonObject.SetActive(false);
        playObject.SetActive(false);
        cityObject.SetActive(false);
        campRewardObject.SetActive(false);
        rewardObject.SetActive(false);
        eventObject.SetActive(false);
        GameManager.instance.eventObj = eventObject;
        GameManager.instance.fightObj = playObject;
        GameManager.instance.campRewardObj = campRewardObject;
        GameManager.instance.rewardObj = rewardObject;
        GameManager.instance.cityObj = cityObject;
        GameManager.instance.inFight = false;
        GameManager.instance.inEvent = false;
        GameManager.instance.currentEnemy = null;
        // Cleared here and filled again by SelectTravelHexes at the end of this method.
        availableHexes = null;
        availableLostHexes.Clear();

        // The lost-hex roll runs on each return to the map, unless the player is in a menu while
        // interaction is already enabled.
        if (GameManager.instance.inMenu == false || GameManager.instance.gameInteractable == false)
        {
            loadedToMap.Raise();
            LoseHex();
        }
        foreach (GameObject but in hexButtons)
        {
            but.SetActive(true);
        }

        GameManager.instance.currentEnemy = null;
        mainCamObject.GetComponent<CameraDrag>().SeePlayerHex();
        SelectTravelHexes();
        hideImage.SetActive(false);
        animator.gameObject.SetActive(true);
    }

    private void Update()
    {
        //Check if clicked on a hex and is a valid hex
        if (GameManager.instance.gameInteractable && !GameManager.instance.inMenu)
        {
            if (Input.GetMouseButtonDown(0))
            {
                {
                    Vector2 vec = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                    RaycastHit2D hit = Physics2D.Raycast(vec, Vector2.zero);
                    // All three checks are needed: a hit, membership in availableHexes, and
                    // isAvailable. The current hex is part of the overlap result but is marked
                    // unavailable unless it has a city.
                    if (hit.collider != null && System.Array.IndexOf(availableHexes, hit.collider) != -1 && hit.transform.gameObject.GetComponent<HexInfo>().isAvailable == true)
                    {
                        SelectedHex(hit.transform.gameObject);
                        hit.transform.GetChild(0).gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    private void SelectTravelHexes()
    {
        SoundManager.instance.MapCrossFade();
        //----RESET UI-----
        Destroy(GameObject.Find("PlayerBanner02(Clone)"));
        // Banner and line objects from the previous showing are found by their instance names,
        // including Unity's "(Clone)" suffix, and destroyed, so only the new ones remain.
        Destroy(GameObject.Find("oldBanner"));
        Destroy(GameObject.Find("LineManager(Clone)"));
        //instantiate banner
        Instantiate(playerBanner, MapData.currentHex.transform);

        //Find all available hexes
        if (GameManager.instance.survivalGame == true)
        {
            // Survival mode offers only the colliders at the point 3 units right of the current
            // hex. For example, a hex at x 6 offers only what lies at x 9.
            availableHexes = Physics2D.OverlapPointAll(new Vector2(MapData.currentHex.transform.position.x + 3f, MapData.currentHex.transform.position.y));
        }
        else
        {
            // Normal modes take every collider within 1.9 units of the current hex's centre, which
            // includes the current hex itself.
            availableHexes = Physics2D.OverlapCircleAll(new Vector2(MapData.currentHex.transform.position.x, MapData.currentHex.transform.position.y), 1.9f);
        }
        //enables the images of all available hexes & set isAvailable to true
        for (int counter = 0; counter <= availableHexes.Length - 1; counter++)
        {
            availableHexes[counter].transform.GetComponent<SpriteRenderer>().enabled = true;
            availableHexes[counter].transform.GetComponent<SpriteRenderer>().color = Color.white;

            availableHexes[counter].gameObject.GetComponent<HexInfo>().isAvailable = true;
            // The current hex stays selectable only if it has a city, so a city can be entered
            // again; otherwise it is marked unavailable.
            if (availableHexes[counter].gameObject == MapData.currentHex && availableHexes[counter].gameObject.GetComponent<HexInfo>().hasCity == false)
            {
                availableHexes[counter].gameObject.GetComponent<HexInfo>().isAvailable = false;
            }
        }
        if (MapData.currentHex.GetComponent<HexInfo>().hasCity == false)
        {
            // The 0.3 grey tint marks the hex the player stands on, the same tint LeaveMap gives
            // to the offered hexes.
            MapData.currentHex.GetComponent<SpriteRenderer>().color = new Color(0.3f, 0.3f, 0.3f, 1);
        }

        // On the first showing there is no previous hex, so no old banner or travel line is drawn.
        if (MapData.previousHex != null)
        {
            GameObject lastBannerPoint = Instantiate(playerBanner, MapData.previousHex.transform);
            lastBannerPoint.name = "oldBanner";
            lastBannerPoint.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
            // The old banner is shrunk to 0.2 scale, moved 0.5 down and shifted by +0.9 on z.
            lastBannerPoint.transform.position -= new Vector3(0f, .5f, -0.9f);
            GameObject currMapLines = Instantiate(lineManager, mapObject.transform);
            LineRenderer lineRend = currMapLines.GetComponent<LineRenderer>();
            // The line runs from the previous hex to the current one, with both ends 1.2 below the
            // hex centres at z -1.
            lineRend.SetPosition(0, new Vector3(MapData.previousHex.transform.position.x, MapData.previousHex.transform.position.y - 1.2f  , -1));
            lineRend.SetPosition(1, new Vector3(MapData.currentHex.transform.position.x, MapData.currentHex.transform.position.y - 1.2f , -1));
        }

        //Ensure starting hex is highlighted
        PlayerManager.instance.playerStats.startingHex.GetComponent<SpriteRenderer>().color = Color.white;

        // After the starting hex is set back to white, in case an earlier move greyed it, the
        // autosave and the progression save run each time the map is shown.
        SaveLoad.instance.AutoSaveGame();
        SaveLoad.instance.SavePlayerProgression();
    }

    private void SelectedHex(GameObject hex)
    {
        SoundManager.instance.PlayFootsteps();
        // Movement runs as a coroutine because of the 0.3 second wait before the encounter view
        // opens.
        StartCoroutine(LeaveMap(hex));
    }

    private IEnumerator LeaveMap(GameObject hex)
    {
        hexTakenObj.SetActive(false);
        GameManager.instance.currentEnemy = null;
        // previousHex must take the old value before currentHex changes, because SelectTravelHexes
        // later draws the travel line between them.
        MapData.previousHex = MapData.currentHex;
        animator.SetBool("Loading", true);
        //disables all available hex buttons
        foreach (GameObject but in hexButtons)
        {
            but.SetActive(false);
        }

        #region destroyUI
        Destroy(GameObject.Find("PlayerBanner02(Clone)"));
        Destroy(GameObject.Find("oldBanner"));
        Destroy(GameObject.Find("LineManager(Clone)"));
        scrollIndicators.SetActive(false);
        #endregion

        //alters the isAvailable field on all the available hexes
        for (int counter = 0; counter <= availableHexes.Length - 1; counter++)
        {
            // Every offered hex is greyed and unmarked, not only the chosen one, so no other hex
            // can be picked during the wait.
            availableHexes[counter].transform.GetComponent<SpriteRenderer>().color = new Color(0.3f, 0.3f, 0.3f, 1);
            availableHexes[counter].gameObject.GetComponent<HexInfo>().isAvailable = false;

            // Scale and, for a hovered hex, sorting order are reset here, because OnMouseExit
            // ignores hexes that are no longer available.
            availableHexes[counter].gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            if (availableHexes[counter].gameObject.GetComponent<HexInfo>().isHovered == true)
            {
                availableHexes[counter].gameObject.GetComponent<HexInfo>().isHovered = false;
                availableHexes[counter].gameObject.GetComponent<SpriteRenderer>().sortingOrder = availableHexes[counter].gameObject.GetComponent<HexInfo>().sortingLayer;
            }
        }
        HexInfo thisHex = hex.GetComponent<HexInfo>();
        //sets the current Hex to the selected hex
        MapData.currentHex = hex;

        //update stats
        PlayerManager.instance.playerStats.gameStatHexTraveled += 1;
        PlayerManager.instance.PlayerProgress.hexTraveled += 1;
        movedToHex.Raise();

        //Mark hex as visited
        thisHex.hasVisited = true;
        // visitedAmount counts each entry, including repeat entries into a city hex.
        thisHex.visitedAmount++;

        yield return new WaitForSeconds(.3f);

        //Checks if the hex has an event on it or is a boss hex
        if (thisHex.hasCity == true)
        {
            // The view is chosen by priority: city, then event, then dungeon boss, otherwise a
            // fight. A hex with several flags opens only the first one that matches.
            CityHex();
            GameManager.instance.TurnOffMainCamera();
        }
        else if (thisHex.hasEvent == true)
        {
            EventHex();
            GameManager.instance.TurnOffMainCamera();
        }
        else if (thisHex.isDungeonBoss == true)
        {
            // The dungeon path leaves the main camera on, unlike the other three paths.
            DungeonHex();
        }
        else
        {
            FightHex();
            GameManager.instance.TurnOffMainCamera();
        }
        animator.gameObject.SetActive(false);
    }

    private void FightHex()
    {
        PlayerManager.instance.PlayerProgress.fightsStarted += 1;
        mapObject.SetActive(false);
        playObject.SetActive(true);
    }

    private void EventHex()
    {
        movedToEvent.Raise();
        mapObject.SetActive(false);
        eventObject.SetActive(true);
    }

    private void CityHex()
    {
        movedToCity.Raise();
        mapObject.SetActive(false);
        cityObject.SetActive(true);
    }

    private void DungeonHex()
    {
        dungeonObject.SetActive(true);
        mapObject.SetActive(false);
    }

    //chance for hex to be lost
    public void LoseHex()
    {
        // The roll is 0 to 9, plus the map's lostAdvancement, minus luck when luck is positive,
        // and 7 or more loses a hex. For example, roll 5 with advancement 3 and luck 1 gives 7, so
        // a hex is lost; with luck 2 the result would be 6 and nothing happens.
        int roll = 0;
        // gameStatHexLost is counted for each roll, whether or not a hex is lost.
        PlayerManager.instance.playerStats.gameStatHexLost += 1;
        roll = UnityEngine.Random.Range(0, 10);

        // Zero or negative luck is ignored rather than added to the roll.
        if (PlayerManager.instance.playerStats.playerLuck > 0)
        {
            roll = (roll + GameManager.instance.map.lostAdvancement) - (PlayerManager.instance.playerStats.playerLuck);
        }
        else
        {
            roll += GameManager.instance.map.lostAdvancement;
        }
        if (roll >= 7)
        {
            for (int reps = 0; reps < 1; reps++)
            {
                int choice;
                int cornerPove;
                //based on last hex position, chose 1 adjacent to it on the board
                int currLoseY = MapData.lastLostHex.GetComponent<HexInfo>().yInt;
                int currLoseX = MapData.lastLostHex.GetComponent<HexInfo>().xInt;
                // Above row 0, a column is picked near the current one within 0 to 4, limited at
                // the edges as the ranges below show.
                if (currLoseY != 0)
                {
                    //if at bottom left -> only up
                    if (currLoseX == 0)
                    {
                        cornerPove = UnityEngine.Random.Range(0, 2);
                        // => 0 or 1
                    }
                    // if near bottom left -> up or right
                    else if (currLoseX == 1)
                    {
                        cornerPove = UnityEngine.Random.Range(0, 3);
                        // => 0,1 or 2
                    }
                    // if in middle -> any direction
                    else if (currLoseX == 2)
                    {
                        cornerPove = UnityEngine.Random.Range(1, 4);
                        // => 1, 2 or 3
                    }
                    // if near bottom right -> up or left
                    else if (currLoseX == 3)
                    {
                        cornerPove = UnityEngine.Random.Range(2, 5);
                        // => 2,3 or 4
                    }
                    // if at bottom right -> only up
                    else
                    {
                        cornerPove = UnityEngine.Random.Range(3, 5);
                        // => 3 or 4
                    }
                    // If the candidate in the same row is already lost, the target moves one row
                    // down toward row 0; otherwise it is that hex in the current row. For example,
                    // from row 3 with cornerPove 3: if "3,3" is lost the target is "3,2",
                    // otherwise it is "3,3".
                    GameObject checkHex = GameObject.Find(cornerPove.ToString() + "," + currLoseY);
                    if (checkHex.GetComponent<HexInfo>().hexLost == true)
                    {
                        //pointing towards the front of the game
                        choice = currLoseY - 1;
                    }
                    else
                    {
                        //pointing towards the path out
                        choice = currLoseY;
                    }
                }
                else
                {
                    //at the end
                    choice = 0;
                    // On row 0 the lost area closes in on the starting hex's column one step at a
                    // time, and reaching that column starts CapitalTaken. For example, with the
                    // capital at x 2, the target from x 0 is "1,0" and from x 4 it is "3,0".
                    int capX = PlayerManager.instance.playerStats.startingHex.GetComponent<HexInfo>().xInt;
                    //left of the capital
                    if (currLoseX < capX) { cornerPove = currLoseX + 1; }
                    //at the capital
                    else if (currLoseX == capX)
                    {
                        cornerPove = 0;
                        //Lose Capital
                        StartCoroutine(CapitalTaken());
                    }
                    //right of the capital
                    else { cornerPove = currLoseX - 1; }
                }
                MapData.lastLostHex = GameObject.Find(cornerPove.ToString() + "," + choice.ToString());
                HexInfo hexObj = MapData.lastLostHex.GetComponent<HexInfo>();

                // No hex is lost while the player stands on the boss hex, and an already lost
                // target changes nothing, although lastLostHex has already moved to it.
                if (hexObj.hexLost == false && MapData.currentHex != MapData.bossHex)
                {
                    hexTakenObj.SetActive(true);
                    hexObj.hexLost = true;
                    // With city and event cleared, the hover icon shows the lost state, and
                    // LeaveMap sends the player to a dungeon or a fight there.
                    hexObj.hasCity = false;
                    hexObj.hasEvent = false;
                    // Replacement art comes from the lost list that matches the terrain; any
                    // location type other than water, wastes, flat or hill uses the mountain list.
                    if (hexObj.hexLocationType == "water")
                    {
                        int ran = UnityEngine.Random.Range(0, hexTypesDatabase.lostOcean.Count);
                        hexObj.hexSprite = hexTypesDatabase.lostOcean[ran].hexImage;
                        hexObj.eventSprite = hexTypesDatabase.lostOcean[ran].hexImage;
                        MapData.lastLostHex.GetComponent<SpriteRenderer>().sprite = hexObj.hexSprite;
                    }
                    else if (hexObj.hexLocationType == "wastes")
                    {
                        int ran = UnityEngine.Random.Range(0, hexTypesDatabase.lostWastes.Count);
                        hexObj.hexSprite = hexTypesDatabase.lostWastes[ran].hexImage;
                        hexObj.eventSprite = hexTypesDatabase.lostWastes[ran].hexImage;
                        MapData.lastLostHex.GetComponent<SpriteRenderer>().sprite = hexObj.hexSprite;
                    }
                    else if (hexObj.hexLocationType == "flat")
                    {
                        int ran = UnityEngine.Random.Range(0, hexTypesDatabase.lostFlat.Count);
                        hexObj.hexSprite = hexTypesDatabase.lostFlat[ran].hexImage;
                        hexObj.eventSprite = hexTypesDatabase.lostFlat[ran].hexImage;
                        MapData.lastLostHex.GetComponent<SpriteRenderer>().sprite = hexObj.hexSprite;
                    }
                    else if (hexObj.hexLocationType == "hill")
                    {
                        int ran = UnityEngine.Random.Range(0, hexTypesDatabase.lostHills.Count);
                        hexObj.hexSprite = hexTypesDatabase.lostHills[ran].hexImage;
                        hexObj.eventSprite = hexTypesDatabase.lostHills[ran].hexImage;
                        MapData.lastLostHex.GetComponent<SpriteRenderer>().sprite = hexObj.hexSprite;
                    }
                    else
                    {
                        int ran = UnityEngine.Random.Range(1, hexTypesDatabase.lostMountains.Count);
                        hexObj.hexSprite = hexTypesDatabase.lostMountains[ran].hexImage;
                        hexObj.eventSprite = hexTypesDatabase.lostMountains[ran].hexImage;
                        MapData.lastLostHex.GetComponent<SpriteRenderer>().sprite = hexObj.hexSprite;
                    }
                }
            }
        }
    }

    IEnumerator CapitalTaken()
    {
        // Interaction is turned off at once, so no hex can be chosen during the 1.3 seconds before
        // the run ends.
        GameManager.instance.gameInteractable = false;
        ended = true;
        yield return new WaitForSeconds(1f);
        MyAnalytics.KilledBy("Map");
        yield return new WaitForSeconds(0.3f);
        // EndRun deletes the save before the lost-capital screen is shown.
        EndRun();
        LostCapital.SetActive(true);
    }

    /// <summary>
    /// Records the run's time and progress, then deletes this mode's save file, so the run that
    /// ended (capital taken, player killed or final boss beaten) can't be continued.
    /// </summary>
    public static void EndRun()
    {
        GameManager.instance.timeOfLastRun = Timer.instance.timeSpent;
        PlayerManager.instance.PlayerProgress.overallTime += Timer.instance.timeSpent;
        SaveLoad.instance.SavePlayerProgression();
        GameManager.instance.inGame = false;
        string dataPath;
        // The first mode flag that is set picks the save path. A trial save is named after the
        // trial with its spaces removed, so "Desert Run" gives trials/DesertRun.sav3.
        if (GameManager.instance.isNormalGame) { dataPath = Path.Combine(Application.persistentDataPath, "autoSave/autoSave.sav3"); }
        else if (GameManager.instance.survivalGame) { dataPath = Path.Combine(Application.persistentDataPath, "autoSave/autoSaveSurvival.sav3"); }
        else if (GameManager.instance.odysseyGame) { dataPath = Path.Combine(Application.persistentDataPath, "autoSave/odyssey.sav3"); }
        else { dataPath = Path.Combine(Application.persistentDataPath, "trials/" + GameManager.instance.thisTrial.trialName.Replace(" ", string.Empty) + ".sav3"); }
        // If no save file exists, nothing is deleted.
        if (File.Exists(dataPath))
        {
            File.Delete(dataPath);
        }
    }
}
