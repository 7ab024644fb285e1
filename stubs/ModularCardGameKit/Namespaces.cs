// Stand-in for ModularCardGameKit (no Shuffle here: the game's own IListExtensions.Shuffle is the one called): the scripts only name these namespaces in a using, so each holds one marker type.
namespace ModularCardGameKit { internal static class NamespaceMarker { } }
