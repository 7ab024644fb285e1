/*
 * Unity asset that describes a boon: its name, description, sprite, behaviour prefab, and whether
 * it counts as positive.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Boons", menuName = "Boons/boon")]
public class BoonScriptableObject : ScriptableObject
{
    public string boonName;
    public string boonDescription;
    public Sprite boonprite;
    public GameObject boonObject;
    public bool isPositive;
}
