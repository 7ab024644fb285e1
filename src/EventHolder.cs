using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One event on the compendium's event page: its image and name.
/// </summary>
public class EventHolder : MonoBehaviour
{
    public Image img;
    public Text header;

    public void SetEvent(EventScriptableObject e)
    {
        header.text = e.eventName;
        img.sprite = e.eventImage;
    }
}
