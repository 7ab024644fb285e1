using UnityEngine;

[CreateAssetMenu(fileName = "Odyssey", menuName = "Maps/odyssey")]
public class OdysseySO : ScriptableObject
{
    /// <summary>
    /// Key the autosave stores to find this odyssey again.
    /// </summary>
    public string odysseyName;
    // Spawned under "ExtraItems" when the odyssey starts
    public GameObject odysseyVictory;
}
