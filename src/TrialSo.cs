/*
 * Asset that describes one trial: its texts, an optional forced class, one map per difficulty, the
 * three beaten flags shown as stars and set by completion code, and the object that holds its
 * trial script.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Map", menuName = "Maps/trial")]
public class TrialSo : ScriptableObject
{
    public string trialName;
    public string trialDescription;
    public string trialUnlockDescription;
    /// <summary>
    /// When this is null the player picks a class, and when it is set, character select is skipped.
    /// </summary>
    public ClassScriptableObject classToUse;
    public MapSO easyMap;
    public MapSO mediumMap;
    public MapSO hardMap;

    /// <summary>
    /// The TrialComplete methods set these flags, and the selection screens read them.
    /// </summary>
    public bool easyBeat;
    public bool mediumBeat;
    public bool hardBeat;

    // This object should be attached to a gameobject
    public GameObject trialObj; 
}
