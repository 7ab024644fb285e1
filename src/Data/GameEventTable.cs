using System.Collections.Generic;

/// <summary>
/// Which public methods answer each GameEvent, as the scene data wires them through
/// GameEventListener. A script's GameEvent field raises the event of the field's name.
/// </summary>
public static class GameEventTable
{
    public static readonly Dictionary<string, string[]> hooks = new Dictionary<string, string[]>
    {
        { "updateEffect", new[] { "UpdateEffect" } },
    };
}
