// Stand-in for DamageNumbersPro: the scripts only name these namespaces in a using, so each holds one marker type.
namespace DamageNumbersPro { internal static class NamespaceMarker { } }
