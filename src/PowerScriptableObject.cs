/*
 * Editor-created data asset holding one power's name, description, icon and object.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Power", menuName = "Powers/Power")]
public class PowerScriptableObject : ScriptableObject
{
    public string powerName;
    public string powerDesc;
    public Sprite powerImg;
    public GameObject powerObj;
}
