using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Sends wheel events on to the enclosing ScrollRect so nested content doesn't swallow them.
/// </summary>
public class ScrollOverride : MonoBehaviour, IScrollHandler
{
    public ScrollRect MainScroll;

    // Start is called before the first frame update
    void Start()
    {
        MainScroll = gameObject.GetComponentInParent<ScrollRect>();
    }

    public void OnScroll(PointerEventData data)
    {
        MainScroll.OnScroll(data);
    }
}
