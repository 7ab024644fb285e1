using UnityEngine;

/// <summary>
/// The event screen of the world scene: the inactive "EventScreen" object with its EventManager,
/// which MapUsage.EventHex shows. The event panels are instantiated under its "EventArea". The
/// references to the other screens (map, fight, city) are set by the world scene's builder.
/// </summary>
public static class EventScene
{
    public static GameObject Build(Transform parent)
    {
        GameObject screen = SceneKit.Obj("EventScreen", parent, false);
        EventManager events = screen.AddComponent<EventManager>();
        events.eventArea = SceneKit.Obj("EventArea", screen.transform).transform;
        events.pageTurns = new[] { GameData.Art<AudioClip>("PageTurn1"), GameData.Art<AudioClip>("PageTurn2"), GameData.Art<AudioClip>("PageTurn3") };
        GameData.current.Wire(events);
        return screen;
    }
}
