/*
 * When the map loads, turns the current hex into a lost hex unless it is already lost or is the
 * boss hex. It clears the hex's city and event flags. It then picks a random lost sprite for the
 * hex's location type from the database and uses it as both the hex and event sprite. Finally it
 * applies that sprite to the hex's renderer.
 */
using UnityEngine;


public class twnetyoneOdrule : MonoBehaviour, Iodyssey
{
    public HexTypesDatabase hexTypesDatabase;

    public void SetupOdyssey()
    {
    }

    public void MapLoaded()
    {
        HexInfo map = MapData.currentHex.GetComponent<HexInfo>();

        // Because hexLost is set below, this early return also leaves the sprite alone when the
        // same hex loads again.
        if (map.hexLost == true || MapData.currentHex == MapData.bossHex)
        {
            return;
        }

        map.hexLost = true;
        map.hasCity = false;
        map.hasEvent = false;

        if (map.hexLocationType == "water")
        {
            // Integer Random.Range excludes its maximum, so a list of 4 gives indices 0 to 3; each
            // list used needs at least one entry.
            int randTemp = Random.Range(0, hexTypesDatabase.lostOcean.Count);
            map.hexSprite = hexTypesDatabase.lostOcean[randTemp].hexImage;
            map.eventSprite = hexTypesDatabase.lostOcean[randTemp].hexImage;
            MapData.currentHex.GetComponent<SpriteRenderer>().sprite = map.hexSprite;
        }
        else if (map.hexLocationType == "wastes")
        {
            int randTemp = Random.Range(0, hexTypesDatabase.lostWastes.Count);
            map.hexSprite = hexTypesDatabase.lostWastes[randTemp].hexImage;
            map.eventSprite = hexTypesDatabase.lostWastes[randTemp].hexImage;
            MapData.currentHex.GetComponent<SpriteRenderer>().sprite = map.hexSprite;
        }
        else if (map.hexLocationType == "flat")
        {
            int randTemp = Random.Range(0, hexTypesDatabase.lostFlat.Count);
            map.hexSprite = hexTypesDatabase.lostFlat[randTemp].hexImage;
            map.eventSprite = hexTypesDatabase.lostFlat[randTemp].hexImage;
            MapData.currentHex.GetComponent<SpriteRenderer>().sprite = map.hexSprite;
        }
        else if (map.hexLocationType == "hill")
        {
            int randTemp = Random.Range(0, hexTypesDatabase.lostHills.Count);
            map.hexSprite = hexTypesDatabase.lostHills[randTemp].hexImage;
            map.eventSprite = hexTypesDatabase.lostHills[randTemp].hexImage;
            MapData.currentHex.GetComponent<SpriteRenderer>().sprite = map.hexSprite;
        }
        else
        {
            // Any location type other than the four named ones uses the mountain list.
            int randTemp = Random.Range(1, hexTypesDatabase.lostMountains.Count);
            map.hexSprite = hexTypesDatabase.lostMountains[randTemp].hexImage;
            map.eventSprite = hexTypesDatabase.lostMountains[randTemp].hexImage;
            MapData.currentHex.GetComponent<SpriteRenderer>().sprite = map.hexSprite;
        }

        MapData.currentHex.GetComponent<SpriteRenderer>().sprite = map.hexSprite;
    }
}
