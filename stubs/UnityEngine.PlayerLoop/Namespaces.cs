// Stand-in for the engine's PlayerLoop and Networking namespaces: the scripts only name these namespaces in a using, so each holds one marker type.
namespace UnityEngine.PlayerLoop { internal static class NamespaceMarker { } }
namespace UnityEngine.Networking { internal static class NamespaceMarker { } }
