using UnityEngine;

/// <summary>
/// Offers to chase a falling star, which schedules its event again a few events later.
/// </summary>
public class FallingStar : MonoBehaviour
{
    public EventScriptableObject theFallenStar;

    //Return this event to the event list, 1 - 3 events from now
    public void GoAfterIt()
    {
        // Range is max-exclusive, so loc is 1, 2 or 3; it is capped at the number of entries in eventOrder,
        // so Insert stays in range.
        int loc = Mathf.Min(UnityEngine.Random.Range(1, 4), GameManager.instance.eventOrder.Count);
        GameManager.instance.eventOrder.Insert(loc, theFallenStar);
        Leave();
    }

    //Go back to managing events
    public void Leave()
    {
        EventManager.instance.Leave();
    }
}
