/*
 * Editor-created asset grouping background sprites into one list per setting, each filled by hand
 * in the Inspector and able to hold any number of sprites.
 */
using System.Collections.Generic;
using UnityEngine;

[CreateAssetMenuAttribute(fileName = "Backgrounds", menuName = "Database/Backgrounds")]
public class BackgroundDatabase : ScriptableObject
{
    public List<Sprite> bambooBg;
    public List<Sprite> fieldBg;
    public List<Sprite> forestBg;
    public List<Sprite> cityBg;
    public List<Sprite> jungleBg;
    public List<Sprite> mountainBg;
    public List<Sprite> oceanBg;
    public List<Sprite> snowBg;
    public List<Sprite> desertBg;
}
