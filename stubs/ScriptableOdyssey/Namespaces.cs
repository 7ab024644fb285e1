// Stand-in for ScriptableOdyssey: the scripts only name these namespaces in a using, so each holds one marker type.
namespace ScriptableOdyssey.Enums { internal static class NamespaceMarker { } }
namespace ScriptableOdyssey.Framework { internal static class NamespaceMarker { } }
