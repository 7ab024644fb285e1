/*
 * An asset holding one map's settings: size, camera limit, lost-hex advance, per-level distances,
 * and city and event counts. Through GameManager.instance.map it supplies maxCamXPos to the camera
 * and lostAdvancement to the lost-hex roll.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Map", menuName = "Maps/map")]
public class MapSO : ScriptableObject
{
    public string mapName;
    public int height;
    public int width;
    public float maxCamXPos;
    public int lostAdvancement;
    public int level0dist;
    public int level1Dist;
    public int level2Dist;
    public int level3Dist;
    public int level4Dist;
    public int lostAreaStart;
    public int level0Cities;
    public int level1Cities;
    public int level2Cities;
    public int level3Cities;
    public int level4Cities;
    public int level0events;
    public int level1events;
    public int level2events;
    public int level3events;
    public int level4events;
    public float difficulty;
}
