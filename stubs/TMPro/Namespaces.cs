// Stand-in for TextMesh Pro: the scripts only name these namespaces in a using, so each holds one marker type.
namespace TMPro { internal static class NamespaceMarker { } }
