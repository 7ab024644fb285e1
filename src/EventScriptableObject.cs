/*
 * Editor-created asset describing one event: its name, image, object, repeatability and raiting.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Event", menuName = "Event/event")]
public class EventScriptableObject : ScriptableObject
{
    public string eventName;
    public Sprite eventImage;
    public GameObject eventObject;
    public bool isRepeatable;
    public int raiting;
}
