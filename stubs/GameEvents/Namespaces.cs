// Stand-in for the GameEvents package (GameEvent and GameEventListener are the game's own, global): the scripts only name these namespaces in a using, so each holds one marker type.
namespace GameEvents { internal static class NamespaceMarker { } }
